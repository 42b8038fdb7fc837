/*
 * Holds a speciality classifier entry with a Guid identifier, Code, Name, CodeMz and an integer
 * TFomsCode, each returned as a typed field object from the ba array by its own index. It has the
 * same fields as POST_TYPE but no reference to a group record. The static constructor calls
 * StepHelper.Init and then builds five StepInt handles, and both KernelGetObject overrides return
 * null.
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
	/// Классификатор специальностей
	/// </summary>
	[Serializable]
	public partial class SPECIALITY : RENMETRADataObject
	{
		#region Конструкторы
		#endregion
		#region Методы
		/// <summary>
		/// No object is produced here for any arguments; the base class gets null.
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
	    public GuidField SpecialityID		{
	      [global::System.Diagnostics.DebuggerHidden]
		  get { 
			return (GuidField)ba[iaSpecialityID];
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
			// TFomsCode is an IntField while the other codes are StringField; a slot of another
			// type throws InvalidCastException.
			return (IntField)ba[iaTFomsCode];
		  }
	    }
		#endregion
		#region Статические методы
		[global::System.Diagnostics.DebuggerHidden]
		static SPECIALITY()
		{
			// Runs once before the first use of the type, ahead of the five StepInt constructions.
			StepHelper.Init();
			{
	            siaSpecialityID = new StepInt(iaSpecialityID);
	            siaCode = new StepInt(iaCode);
	            siaName = new StepInt(iaName);
	            siaCodeMz = new StepInt(iaCodeMz);
	            siaTFomsCode = new StepInt(iaTFomsCode);
			}
		}
		#endregion
		#region Константы объекта
		#endregion
	}
}
