using System;

using GEst.Common;
using GEst.Common.Fields;
using GEst.Common.Collections;
using GEst.Expression;
using GEst.Description;

namespace RENMETRA.Entities
{
	/// <summary>
	///  Класс страны. Репрезентует объект БД GE00
	/// </summary>
    [Serializable]
    public partial class COUNTRY : RENMETRADataObject
	{
		#region Описание атрибутов

		/// <summary>
		/// Runs once, before the first use of COUNTRY. An exception here surfaces as
		/// TypeInitializationException. Country has no parents or children, so only attribute
		/// indices are resolved.
		/// </summary>
		static COUNTRY()
		{
			// The identifier attribute is named "GlobeID", as in the other entities. Keep these
			// lookups above the StepInt block, which copies each index when it is built.
			iaCountryID = GetIndexOfAttribute("GlobeID");
			iaName = GetIndexOfAttribute("Name");
			iaCode = GetIndexOfAttribute("Code");
			iaOkato = GetIndexOfAttribute("Okato");
			iaFullName = GetIndexOfAttribute("FullName");
			iaAlpha2 = GetIndexOfAttribute("Alpha2");
			iaAlpha3 = GetIndexOfAttribute("Alpha3");

			// Кеширование информации для быстрого доступа к значениями атрибутов через класс StepXXX
			siaCountryID = new StepInt(iaCountryID);
			siaName = new StepInt(iaName);
			siaCode = new StepInt(iaCode);
			siaOkato = new StepInt(iaOkato);
			siaFullName = new StepInt(iaFullName);
			siaAlpha2 = new StepInt(iaAlpha2);
			siaAlpha3 = new StepInt(iaAlpha3);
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
			// A non-string key reaches the kernel as null. A result of another type throws
			// InvalidCastException.
			return (COUNTRY)Kernel.GetObject(od, apartment, pkValue as string, kernelId);
		}
		/// <summary>
		/// Получение нового объекта для кернела
		/// </summary>
		/// <returns></returns>
		protected override GEst.Common.BaseObject KernelGetObject()
		{
			// Returns a new empty instance; nothing is loaded here.
			return new COUNTRY();
		}

		#endregion

		#region Поля объекта

		/// <summary>
		/// Идентификатор страны
		/// </summary>
		public GuidField CountryID { get { return (GuidField)this.DirectGetField(iaCountryID); } }

		/// <summary>
		/// Наименование
		/// </summary>
        public StringField Name { get { return (StringField)this.DirectGetField(iaName); } }
        /// <summary>
        /// Код
        /// </summary>
        public StringField Code { get { return (StringField)this.DirectGetField(iaCode); } }
        /// <summary>
        /// Код страны по ОКАТО
        /// </summary>
        public StringField Okato { get { return (StringField)this.DirectGetField(iaOkato); } }
        /// <summary>
        /// Полное название
        /// </summary>
        public StringField FullName { get { return (StringField)this.DirectGetField(iaFullName); } }

        /// <summary>
        /// Alpha2
        /// </summary>
        public StringField Alpha2 { get { return (StringField)this.DirectGetField(iaAlpha2); } }

        /// <summary>
        /// Alpha3
        /// </summary>
        public StringField Alpha3 { get { return (StringField)this.DirectGetField(iaAlpha3); } }

		#endregion
	}
}
