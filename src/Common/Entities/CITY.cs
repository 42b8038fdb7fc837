using System;

using GEst.Common;
using GEst.Common.Fields;
using GEst.Common.Collections;
using GEst.Expression;
using GEst.Description;

namespace RENMETRA.Entities
{
	/// <summary>
	/// Класс поселения. Репрезентует объект БД GE00
	/// </summary>
    [Serializable]
    public partial class CITY : RENMETRADataObject
	{
		#region Описание атрибутов

		/// <summary>
		/// Runs once, before the first use of CITY, and the resolved indices are shared by all
		/// instances. An exception here surfaces as TypeInitializationException and leaves the type
		/// unusable for the rest of the process.
		/// </summary>
		static CITY()
		{
			// The key attribute is looked up as "GlobeID", the name every entity uses, not
			// "CityID". These lookups must stay above the StepInt block. A StepInt receives the
			// index by value, so building it first would keep whatever the field held before the
			// lookup.
			iaCityID = GetIndexOfAttribute("GlobeID");
			iaName = GetIndexOfAttribute("Name");
			iaCode = GetIndexOfAttribute("Code");
			iaOkato = GetIndexOfAttribute("Okato");
			iaCityType = GetIndexOfAttribute("CityType");
			iaZIPCode = GetIndexOfAttribute("ZIPCode");
			iaStatus = GetIndexOfAttribute("Status");

			ipCountry = GetIndexOfParent("Country");
			ipRegion = GetIndexOfParent("Region");
			ipRajon = GetIndexOfParent("Rajon");

			icStreets = GetIndexOfChild("Streets");
			icPoliticalDistricts = GetIndexOfChild("PoliticalDistricts");

			// Кеширование информации для быстрого доступа к значениями атрибутов через класс StepXXX
			siaCityID = new StepInt(iaCityID);
			siaName = new StepInt(iaName);
			siaCode = new StepInt(iaCode);
			siaOkato = new StepInt(iaOkato);
			siaCityType = new StepInt(iaCityType);
			siaZIPCode = new StepInt(iaZIPCode);
			siaStatus = new StepInt(iaStatus);

			sipCountry = new StepInt(ipCountry);
			sipRegion = new StepInt(ipRegion);
			sipRajon = new StepInt(ipRajon);
			sicPoliticalDistricts = new StepInt(icPoliticalDistricts);
			sicStreets = new StepInt(icStreets);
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
			// The as-cast turns a key that is not a string into null before it reaches the kernel.
			// The result cast throws InvalidCastException if the kernel returns another type,
			// while null passes through.
			return (CITY)Kernel.GetObject(od, apartment, pkValue as string, kernelId);
		}
		/// <summary>
		/// Получение нового объекта для кернела
		/// </summary>
		/// <returns></returns>
		protected override GEst.Common.BaseObject KernelGetObject()
		{
			return new CITY();
		}

		#endregion

		#region Поля объекта

		/// <summary>
		/// Идентификатор города
		/// </summary>
		public GuidField CityID { get { return (GuidField)this.DirectGetField(iaCityID); } }

		/// <summary>
		/// Наименование
		/// </summary>
        public StringField Name { get { return (StringField)this.DirectGetField(iaName); } }
        /// <summary>
        /// Код
        /// </summary>
        public StringField Code { get { return (StringField)this.DirectGetField(iaCode); } }
        /// <summary>
        /// Код города по ОКАТО
        /// </summary>
        public StringField Okato { get { return (StringField)this.DirectGetField(iaOkato); } }

        /// <summary>
        /// Тип города (село, деревня, город)
        /// </summary>
        public StringField CityType { get { return (StringField)this.DirectGetField(iaCityType); } }

        /// <summary>
        /// Zip-код
        /// </summary>
        public StringField ZIPCode { get { return (StringField)this.DirectGetField(iaZIPCode); } }
        
		/// <summary>
		/// Статус
		/// </summary>
		public IntField Status { get { return (IntField)this.DirectGetField(iaStatus); } }

		/// <summary>
		/// Страна
		/// </summary>
		public COUNTRY Country
		{
			get
			{
				// Parents and children are read and written through the cached StepInt index,
				// while plain fields use the raw ia index.
				return (COUNTRY)this.DirectGetParent(sipCountry.i);
			}
			set
			{
				this.DirectSetParentIDAndObject(sipCountry.i, value);
			}
		}
		/// <summary>
		/// Регион
		/// </summary>
		public REGION Region
		{
			get
			{
				return (REGION)this.DirectGetParent(sipRegion.i);
			}
			set
			{
				this.DirectSetParentIDAndObject(sipRegion.i, value);
			}
		}
		/// <summary>
		/// Район
		/// </summary>
		public RAJON Rajon
		{
			get
			{
				return (RAJON)this.DirectGetParent(sipRajon.i);
			}
			set
			{
				this.DirectSetParentIDAndObject(sipRajon.i, value);
			}
		}

		/// <summary>
		/// Улицы
		/// </summary>
		public ChildList Streets { get { return (ChildList)this.DirectGetChild(sicStreets.i); } }
		/// <summary>
		/// Административные районы
		/// </summary>
		public ChildList PoliticalDistricts { get { return (ChildList)this.DirectGetChild(sicPoliticalDistricts.i); } }

		#endregion
	}
}
