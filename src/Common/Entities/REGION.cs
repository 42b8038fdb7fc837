using System;

using GEst.Common;
using GEst.Common.Fields;
using GEst.Common.Collections;
using GEst.Expression;
using GEst.Description;

namespace RENMETRA.Entities
{
	/// <summary>
	/// Класс региона. Репрезентует объект БД GE00
	/// </summary>
    [Serializable]
    public partial class REGION : RENMETRADataObject
	{
		#region Описание атрибутов

		/// <summary>
		/// Resolved once for the type. A failure here becomes TypeInitializationException.
		/// </summary>
		static REGION()
		{
			// Names must match the object description, and the key is "GlobeID". Keep these
			// lookups above the StepInt block, which copies each index when it is built.
			iaRegionID = GetIndexOfAttribute("GlobeID");
			iaName = GetIndexOfAttribute("Name");
			iaCode = GetIndexOfAttribute("Code");
			iaOkato = GetIndexOfAttribute("Okato");
			iaRegionType = GetIndexOfAttribute("RegionType");

			ipCountry = GetIndexOfParent("Country");

			// Кеширование информации для быстрого доступа к значениями атрибутов через класс StepXXX
			siaRegionID = new StepInt(iaRegionID);
			siaName = new StepInt(iaName);
			siaCode = new StepInt(iaCode);
			siaOkato = new StepInt(iaOkato);
			siaRegionType = new StepInt(iaRegionType);

			sipCountry = new StepInt(ipCountry);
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
			return (REGION)Kernel.GetObject(od, apartment, pkValue as string, kernelId);
		}
		/// <summary>
		/// Получение нового объекта для кернела
		/// </summary>
		/// <returns></returns>
		protected override GEst.Common.BaseObject KernelGetObject()
		{
			// Returns a new empty instance; nothing is loaded here.
			return new REGION();
		}

		#endregion

		#region Поля объекта

		/// <summary>
		/// Идентификатор региона
		/// </summary>
		public GuidField RegionID { get { return (GuidField)this.DirectGetField(iaRegionID); } }

		/// <summary>
		/// Наименование
		/// </summary>
        public StringField Name { get { return (StringField)this.DirectGetField(iaName); } }
        /// <summary>
        /// Код
        /// </summary>
        public StringField Code { get { return (StringField)this.DirectGetField(iaCode); } }
        /// <summary>
        /// Код региона по ОКАТО
        /// </summary>
        public StringField Okato { get { return (StringField)this.DirectGetField(iaOkato); } }

        /// <summary>
        /// Тип региона (край, округ, область, республика, автономный округ, автономная область)
        /// </summary>
        public StringField RegionType { get { return (StringField)this.DirectGetField(iaRegionType); } }
		
		/// <summary>
		/// Страна
		/// </summary>
		public COUNTRY Country
		{
			get
			{
				// Country is read through the cached parent index. The cast throws if the stored
				// parent is another type.
				return (COUNTRY)this.DirectGetParent(sipCountry.i);
			}
			set
			{
				this.DirectSetParentIDAndObject(sipCountry.i, value);
			}
		}
		#endregion
	}
}
