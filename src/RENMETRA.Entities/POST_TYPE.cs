/*
 * Holds a position-type classifier entry with a Guid identifier, Code, Name, CodeMz and an integer
 * TFomsCode, each fetched as a typed field object from the ba array. It also has a PostTypeGroup
 * link to an ENUMS record, read and written through the indexer. The static constructor calls
 * StepHelper.Init and then wraps all six indexes in StepInt objects. Both KernelGetObject
 * overrides return null.
 */
using System;
using System.Data.SqlTypes;
using GEst.Expression;
using GEst.Common;
using GEst.Description;
using GEst.Common.Fields;
using GEst.Entities;

namespace RENMETRA.Entities
{
#pragma warning disable 162
#pragma warning disable 628
#pragma warning disable 414

	/// <summary>
	/// Классификатор типов должностей
	/// </summary>
	[Serializable]
	public partial class POST_TYPE : RENMETRADataObject
	{
		#region Конструкторы
		#endregion
		#region Методы
		/// <summary>
		/// Returns null for any arguments, as does the parameterless overload below.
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
		#endregion
		#region Поля
						
		/// <summary>
	    /// Идентификатор
	    /// </summary>
	    public GuidField PostTypeID		{
	      [global::System.Diagnostics.DebuggerHidden]
		  get { 
			return (GuidField)ba[iaPostTypeID];
		  }
	    }

						
		/// <summary>
	    /// Код
	    /// </summary>
	    public StringField Code		{
	      [global::System.Diagnostics.DebuggerHidden]
		  get { 
			return (StringField)ba[iaCode];
		  }
	    }

						
		/// <summary>
	    /// Наименование
	    /// </summary>
	    public StringField Name		{
	      [global::System.Diagnostics.DebuggerHidden]
		  get { 
			return (StringField)ba[iaName];
		  }
	    }

						
		/// <summary>
	    /// Код МЗ
	    /// </summary>
	    public StringField CodeMz		{
	      [global::System.Diagnostics.DebuggerHidden]
		  get { 
			return (StringField)ba[iaCodeMz];
		  }
	    }

						
		/// <summary>
	    /// Код для филлтра Тфомс
	    /// </summary>
	    public IntField TFomsCode		{
	      [global::System.Diagnostics.DebuggerHidden]
		  get { 
			// The cast fails with InvalidCastException if iaTFomsCode holds a field other than
			// IntField.
			return (IntField)ba[iaTFomsCode];
		  }
	    }
		#endregion
		
		#region Секция внешних ключей
				
				/// <summary>
		/// Группа должности по типу  (Руководящая,Рядовая ...)
		/// </summary>
	    public ENUMS PostTypeGroup {
			[global::System.Diagnostics.DebuggerHidden]
	        get
	         {
				// An unset group comes back as null, since casting null to ENUMS does not throw.
				return (ENUMS)this[ipPostTypeGroup];
	        }
			[global::System.Diagnostics.DebuggerHidden]
	        set
	         { this[ipPostTypeGroup] = value; }
	    }
		#endregion
		#region Статические методы
		[global::System.Diagnostics.DebuggerHidden]
		static POST_TYPE()
		{
			// Runs once per type before first use, so the six StepInt handles are built before any
			// instance reads them.
			StepHelper.Init();
			{
	            siaPostTypeID = new StepInt(iaPostTypeID);
	            siaCode = new StepInt(iaCode);
	            siaName = new StepInt(iaName);
	            siaCodeMz = new StepInt(iaCodeMz);
	            siaTFomsCode = new StepInt(iaTFomsCode);
	            sipPostTypeGroup = new StepInt(ipPostTypeGroup);
			}
		}
		#endregion
		#region Константы объекта
		#endregion
	}
}
