using System;

using GEst.Common;
using GEst.Common.Fields;
using GEst.Common.Collections;
using GEst.Expression;
using GEst.Description;

namespace RENMETRA.Entities
{
	/// <summary>
	/// Класс административного округа. Репрезентует объект БД GE00
	/// </summary>
    [Serializable]
    public partial class DISTRICT : RENMETRADataObject
	{
		#region Описание атрибутов

		/// <summary>
		/// Resolved once for the type. A failure here becomes TypeInitializationException.
		/// </summary>
		static DISTRICT()
		{
			// Attribute and parent names must match the object description exactly, and the key is
			// "GlobeID". These calls must run before the StepInt block, which takes each index by
			// value.
			iaDistrictID = GetIndexOfAttribute("GlobeID");
			iaName = GetIndexOfAttribute("Name");
			iaCode = GetIndexOfAttribute("Code");
			iaOkato = GetIndexOfAttribute("Okato");

			ipCity = GetIndexOfParent("City");

			// Кеширование информации для быстрого доступа к значениями атрибутов через класс StepXXX
			siaDistrictID = new StepInt(iaDistrictID);
			siaName = new StepInt(iaName);
			siaCode = new StepInt(iaCode);
			siaOkato = new StepInt(iaOkato);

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
			// A non-string pkValue is passed on as null. A returned object of another type makes
			// the cast throw.
			return (DISTRICT)Kernel.GetObject(od, apartment, pkValue as string, kernelId);
		}
		/// <summary>
		/// Получение нового объекта для кернела
		/// </summary>
		/// <returns></returns>
		protected override GEst.Common.BaseObject KernelGetObject()
		{
			return new DISTRICT();
		}

		#endregion

		#region Поля объекта

		/// <summary>
		/// Идентификатор округа
		/// </summary>
		public GuidField DistrictID { get { return (GuidField)this.DirectGetField(iaDistrictID); } }

		/// <summary>
		/// Наименование
		/// </summary>
        public StringField Name { get { return (StringField)this.DirectGetField(iaName); } }
        /// <summary>
        /// Код
        /// </summary>
        public StringField Code { get { return (StringField)this.DirectGetField(iaCode); } }
        /// <summary>
        /// Код округа по ОКАТО
        /// </summary>
        public StringField Okato { get { return (StringField)this.DirectGetField(iaOkato); } }

        /// <summary>
        /// Город
        /// </summary>
        public CITY City
        {
            get
            {
                // City is reached through the cached parent index. The cast throws if the stored
                // parent is not a CITY.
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
