using System;

using GEst.Common;
using GEst.Common.Fields;
using GEst.Common.Collections;
using GEst.Expression;
using GEst.Description;

namespace RENMETRA.Entities
{
	/// <summary>
	/// Класс района. Репрезентует объект БД GE00
	/// </summary>
    [Serializable]
    public partial class RAJON : RENMETRADataObject
	{
		#region Описание атрибутов

		/// <summary>
		/// Resolved once for the type. A failure here becomes TypeInitializationException.
		/// </summary>
		static RAJON()
		{
			// The key attribute is "GlobeID" and the parent is "Region", and both names must match
			// the description. Keep these lookups above the StepInt block, which copies each index
			// when it is built.
			iaRajonID = GetIndexOfAttribute("GlobeID");
			iaName = GetIndexOfAttribute("Name");
			iaCode = GetIndexOfAttribute("Code");
			iaOkato = GetIndexOfAttribute("Okato");			

			ipRegion = GetIndexOfParent("Region");

			// Кеширование информации для быстрого доступа к значениями атрибутов через класс StepXXX
			siaRajonID = new StepInt(iaRajonID);
			siaName = new StepInt(iaName);
			siaCode = new StepInt(iaCode);
			siaOkato = new StepInt(iaOkato);
			
			sipRegion = new StepInt(ipRegion);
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
			// A non-string pkValue is passed on as null. A result of another type makes the cast
			// throw.
			return (RAJON)Kernel.GetObject(od, apartment, pkValue as string, kernelId);
		}
		/// <summary>
		/// Получение нового объекта для кернела
		/// </summary>
		/// <returns></returns>
		protected override GEst.Common.BaseObject KernelGetObject()
		{
			return new RAJON();
		}

		#endregion

		#region Поля объекта

		/// <summary>
		/// Идентификатор района
		/// </summary>
		public GuidField RajonID { get { return (GuidField)this.DirectGetField(iaRajonID); } }

		/// <summary>
		/// Наименование
		/// </summary>
        public StringField Name { get { return (StringField)this.DirectGetField(iaName); } }
        /// <summary>
        /// Код
        /// </summary>
        public StringField Code { get { return (StringField)this.DirectGetField(iaCode); } }
        /// <summary>
        /// Код района по ОКАТО
        /// </summary>
        public StringField Okato { get { return (StringField)this.DirectGetField(iaOkato); } }
		
		/// <summary>
		/// Регион
		/// </summary>
		public REGION Region
		{
			get
			{
				// Region goes through the cached StepInt index, while fields use the raw ia index.
				return (REGION)this.DirectGetParent(sipRegion.i);
			}
			set
			{
				this.DirectSetParentIDAndObject(sipRegion.i, value);
			}
		}
		#endregion
	}
}
