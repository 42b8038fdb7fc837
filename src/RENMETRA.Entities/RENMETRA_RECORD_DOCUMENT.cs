/*
 * Represents a document attached to a medical registry record. It extends FILE with a creation
 * date and a document name from the ba field array, and with links to the creating BASE_USERS
 * record and the MEDICAL_REGISTRY_RECORD. It mirrors PATIENT_DOCUMENT except that the owner is a
 * registry record rather than a patient. The static constructor calls StepHelper.Init before
 * wrapping the four indexes in StepInt objects, and both KernelGetObject overrides return null.
 */
using System;
using System.Data.SqlTypes;
using GEst.Expression;
using GEst.Common;
using GEst.Description;
using GEst.Common.Fields;
using GEst.Entities;
using VCLib.Entities;

namespace RENMETRA.Entities
{
#pragma warning disable 162
#pragma warning disable 628
#pragma warning disable 414

	/// <summary>
	/// Список документов из мед. записи
	/// </summary>
	[Serializable]
	public partial class RENMETRA_RECORD_DOCUMENT : VCLib.Entities.FILE
	{
		/// <summary>
		/// Returns null for any description, apartment, key and kernel id.
		/// </summary>
		[global::System.Diagnostics.DebuggerHidden]
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue, KernelId kernelId)
		{
			return null;
		}
		[global::System.Diagnostics.DebuggerHidden]
		protected override BaseObject KernelGetObject()
		{
			return null;
		}
		#region Поля
						
		/// <summary>
	    /// Дата создания услуги
	    /// </summary>
	    public DateTimeField DateCreate		{
	      [global::System.Diagnostics.DebuggerHidden]
		  get { 
			return (DateTimeField)ba[iaDateCreate];
		  }
	    }

						
		/// <summary>
	    /// Название документа
	    /// </summary>
	    public StringField NameDoc		{
	      [global::System.Diagnostics.DebuggerHidden]
		  get { 
			return (StringField)ba[iaNameDoc];
		  }
	    }
		#endregion
		
		#region Секция внешних ключей
				
				/// <summary>
		/// Создатель документа
		/// </summary>
	    public BASE_USERS Creator {
			[global::System.Diagnostics.DebuggerHidden]
	        get
	         {
				return (BASE_USERS)this[ipCreator];
	        }
			[global::System.Diagnostics.DebuggerHidden]
	        set
	         { this[ipCreator] = value; }
	    }
				
				/// <summary>
		/// Ссылка на запись в мед. стационаре
		/// </summary>
	    public MEDICAL_REGISTRY_RECORD MedicalRegistryRecord {
			[global::System.Diagnostics.DebuggerHidden]
	        get
	         {
				// Casting null yields null, so a document without a registry record returns null;
				// a slot of another type throws InvalidCastException.
				return (MEDICAL_REGISTRY_RECORD)this[ipMedicalRegistryRecord];
	        }
			[global::System.Diagnostics.DebuggerHidden]
	        set
	         { this[ipMedicalRegistryRecord] = value; }
	    }
		#endregion
		
		#region Секция вычисляемых колонок
		#endregion

		#region Конструкторы
		#endregion
		#region Статические методы
		[global::System.Diagnostics.DebuggerHidden]
		static RENMETRA_RECORD_DOCUMENT()
		{
			// Called once, first in the type initializer, ahead of every StepInt construction
			// below.
			StepHelper.Init();
			{
	            siaDateCreate = new StepInt(iaDateCreate);
	            siaNameDoc = new StepInt(iaNameDoc);
	            sipCreator = new StepInt(ipCreator);
	            sipMedicalRegistryRecord = new StepInt(ipMedicalRegistryRecord);
			}
		}
		#endregion
		#region Методы
		#endregion
		#region Константы объекта
		#endregion
	}
}
