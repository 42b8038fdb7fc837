/*
 * Describes a patient document as a kind of FILE, adding a creation date and a document name taken
 * from the ba field array, plus links to the creating BASE_USERS record and the PATIENT. The
 * reference properties read and write through the object's indexer with ip* indexes. The static
 * constructor calls StepHelper.Init before wrapping each of the four indexes in a StepInt. Both
 * KernelGetObject overrides return null.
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
	/// Документы пациента
	/// </summary>
	[Serializable]
	public partial class PATIENT_DOCUMENT : VCLib.Entities.FILE
	{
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
				// Casting a null reference to BASE_USERS yields null, so an unset creator comes
				// back as null rather than throwing; a value of another type throws
				// InvalidCastException.
				return (BASE_USERS)this[ipCreator];
	        }
			[global::System.Diagnostics.DebuggerHidden]
	        set
	         { this[ipCreator] = value; }
	    }
				
				/// <summary>
		/// Ссылка на пациента
		/// </summary>
	    public PATIENT Patient {
			[global::System.Diagnostics.DebuggerHidden]
	        get
	         {
				return (PATIENT)this[ipPatient];
	        }
			[global::System.Diagnostics.DebuggerHidden]
	        set
	         { this[ipPatient] = value; }
	    }
		#endregion
		
		#region Секция вычисляемых колонок
		#endregion

		#region Конструкторы
		#endregion
		#region Статические методы
		[global::System.Diagnostics.DebuggerHidden]
		static PATIENT_DOCUMENT()
		{
			// Runs once, before the first use of the type, so the StepInt handles are ready for
			// every instance.
			StepHelper.Init();
			{
	            sipPatient = new StepInt(ipPatient);
	            siaDateCreate = new StepInt(iaDateCreate);
	            siaNameDoc = new StepInt(iaNameDoc);
	            sipCreator = new StepInt(ipCreator);
			}
		}
		#endregion
		#region Методы
		#endregion
		#region Константы объекта
		#endregion
	}
}
