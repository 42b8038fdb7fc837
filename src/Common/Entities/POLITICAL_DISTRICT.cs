using System;

using GEst.Common;
using GEst.Common.Fields;
using GEst.Common.Collections;
using GEst.Expression;
using GEst.Description;

namespace RENMETRA.Entities
{
	/// <summary>
	/// Класс муниципального района. Репрезентует объект БД GE00
	/// </summary>
    [Serializable]
    public partial class POLITICAL_DISTRICT : RENMETRADataObject
	{
		#region Описание атрибутов

		/// <summary>
		/// Resolved once for the type, and a failure here becomes TypeInitializationException.
		/// Unlike the other entities, no Okato attribute is looked up.
		/// </summary>
		static POLITICAL_DISTRICT()
		{
			iaPoliticalDistrictID = GetIndexOfAttribute("GlobeID");
			iaName = GetIndexOfAttribute("Name");
			// Code is exposed below as IntField, so the described attribute must be an integer
			// here, unlike the string Code of the other entities.
			iaCode = GetIndexOfAttribute("Code");

			// Keep the lookups above the StepInt block, which copies each index when it is built.
			ipCity = GetIndexOfParent("City");

			// Кеширование информации для быстрого доступа к значениями атрибутов через класс StepXXX
			siaPoliticalDistrictID = new StepInt(iaPoliticalDistrictID);
			siaName = new StepInt(iaName);
			siaCode = new StepInt(iaCode);

			sipCity = new StepInt(ipCity);
		}

		#endregion

		#region Кернел объекта (требование транспортного слоя)
		/// <summary>
		/// Получение объекта по ключу для кернела
		/// </summary>
		/// <param name="od"></param>
		/// <param name="apartment"></param>
		/// <param name="pkValue"></param>
		/// <param name="kernelId"></param>
		/// <returns></returns>
		protected override GEst.Common.BaseObject KernelGetObject(IObjectDescription od, GEst.Common.Apartment apartment, object pkValue, KernelId kernelId)
		{
			// A non-string pkValue is passed on as null. A result of another type throws on the
			// cast.
			return (POLITICAL_DISTRICT)Kernel.GetObject(od, apartment, pkValue as string, kernelId);
		}
		/// <summary>
		/// Получение нового объекта для кернела
		/// </summary>
		/// <returns></returns>
		protected override GEst.Common.BaseObject KernelGetObject()
		{
			return new POLITICAL_DISTRICT();
		}

		#endregion

		#region Поля объекта

		/// <summary>
		/// Идентификатор района
		/// </summary>
		public GuidField PoliticalDistrictID { get { return (GuidField)this.DirectGetField(iaPoliticalDistrictID); } }

		/// <summary>
		/// Наименование
		/// </summary>
        public StringField Name { get { return (StringField)this.DirectGetField(iaName); } }
        /// <summary>
        /// Код
        /// </summary>
        public IntField Code { get { return (IntField)this.DirectGetField(iaCode); } }

        /// <summary>
        /// Город
        /// </summary>
        public CITY City
        {
            get
            {
                return (CITY)this.DirectGetParent(sipCity.i);
            }
            set
            {
                this.DirectSetParentIDAndObject(sipCity.i, value);
            }
        }
		
		#endregion
	}
}
