/*
 * Holds a position record with a local integer key, a shared Guid identifier, first, last and
 * father names and a position name, all fetched as typed field objects from the ba array. It also
 * links to the position type, speciality, branch, organization and user. Reference properties get
 * and set through the indexer; User uses the ilUser index where the others use ip* indexes.
 * CalculateAttribute passes every field and step straight to the base class, so calculation
 * follows the base rules unchanged. The static constructor calls StepHelper.Init and then builds
 * one StepInt per index, eleven in all, including one for iaFIO.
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
	/// Классификатор должностей
	/// </summary>
	[Serializable]
	public partial class POST : RENMETRADataObject
	{
		#region Конструкторы
		#endregion
		#region Методы
		/// <summary>
		/// Returns null whatever arguments arrive; neither overload supplies an object to the base
		/// class.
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
		/// <summary>
		/// Метод ПРОТЕКТЕД, ВИРТУАЛ : Вычислить членов. Расчитать актуальные значения.
		/// </summary>
		/// <param name="of">Член класса</param>
		/// <param name="step">Абстрактный номер шага</param>
		[global::System.Diagnostics.DebuggerStepThrough]
		protected override void CalculateAttribute(IObjectField of, StepInt step) 
		{
			// Only delegates, with no field or step treated differently from the base class.
			base.CalculateAttribute(of, step);

		}
		#endregion
		#region Поля
						
		/// <summary>
	    /// Локальный первичный ключ Classifier Post
	    /// </summary>
	    public IntField UniqueId		{
	      [global::System.Diagnostics.DebuggerHidden]
		  get { 
			// UniqueId is an IntField local key, separate from the Guid PostID below; both come
			// from the same ba array, each by its own index.
			return (IntField)ba[iaUniqueId];
		  }
	    }

						
		/// <summary>
	    /// Общий идентификатор записи в классификаторе Post
	    /// </summary>
	    public GuidField PostID		{
	      [global::System.Diagnostics.DebuggerHidden]
		  get { 
			return (GuidField)ba[iaPostID];
		  }
	    }

						
		/// <summary>
	    /// Имя
	    /// </summary>
	    public StringField FirstName		{
	      [global::System.Diagnostics.DebuggerHidden]
		  get { 
			return (StringField)ba[iaFirstName];
		  }
	    }

						
		/// <summary>
	    /// Фамилия
	    /// </summary>
	    public StringField LastName		{
	      [global::System.Diagnostics.DebuggerHidden]
		  get { 
			return (StringField)ba[iaLastName];
		  }
	    }

						
		/// <summary>
	    /// Отчество
	    /// </summary>
	    public StringField FatherName		{
	      [global::System.Diagnostics.DebuggerHidden]
		  get { 
			return (StringField)ba[iaFatherName];
		  }
	    }

		/// <summary>
	    /// Наименование должности
	    /// </summary>
	    public StringField Name		{
	      [global::System.Diagnostics.DebuggerHidden]
		  get { 
			// Name holds the position title, distinct from the person's name parts above.
			return (StringField)ba[iaName];
		  }
	    }
		#endregion
		
		#region Секция внешних ключей
				
				/// <summary>
		/// Тип доктора
		/// </summary>
	    public POST_TYPE PostType {
			[global::System.Diagnostics.DebuggerHidden]
	        get
	         {
				return (POST_TYPE)this[ipPostType];
	        }
			[global::System.Diagnostics.DebuggerHidden]
	        set
	         { this[ipPostType] = value; }
	    }
				
				/// <summary>
		/// Специальность доктора
		/// </summary>
	    public SPECIALITY Speciality {
			[global::System.Diagnostics.DebuggerHidden]
	        get
	         {
				return (SPECIALITY)this[ipSpeciality];
	        }
			[global::System.Diagnostics.DebuggerHidden]
	        set
	         { this[ipSpeciality] = value; }
	    }
				
				/// <summary>
		/// Филиал, где доктор работает
		/// </summary>
	    public LPU_BRANCH LpuBranch {
			[global::System.Diagnostics.DebuggerHidden]
	        get
	         {
				return (LPU_BRANCH)this[ipLpuBranch];
	        }
			[global::System.Diagnostics.DebuggerHidden]
	        set
	         { this[ipLpuBranch] = value; }
	    }
				
				/// <summary>
		/// МО, где доктор работает
		/// </summary>
	    public LPU_MAIN LpuMain {
			[global::System.Diagnostics.DebuggerHidden]
	        get
	         {
				return (LPU_MAIN)this[ipLpuMain];
	        }
			[global::System.Diagnostics.DebuggerHidden]
	        set
	         { this[ipLpuMain] = value; }
	    }
				
				/// <summary>
		/// Пользователь!
		/// </summary>
	    public USERS User {
			[global::System.Diagnostics.DebuggerHidden]
	        get
	         {
				// Reads through ilUser, not an ip* index like the other references; a null slot
				// casts to null, and a wrong type throws InvalidCastException.
				return (USERS)this[ilUser];
	        }
			[global::System.Diagnostics.DebuggerHidden]
	        set
	         { this[ilUser] = value; }
	    }
		#endregion
		#region Статические методы
		[global::System.Diagnostics.DebuggerHidden]
		static POST()
		{
			// Called ahead of the eleven StepInt constructions; the type initializer runs once,
			// before the first instance or static member is used.
			StepHelper.Init();
			{
	            siaUniqueId = new StepInt(iaUniqueId);
	            siaPostID = new StepInt(iaPostID);
	            siaFirstName = new StepInt(iaFirstName);
	            siaLastName = new StepInt(iaLastName);
	            siaFatherName = new StepInt(iaFatherName);
	            sipPostType = new StepInt(ipPostType);
	            sipSpeciality = new StepInt(ipSpeciality);
	            sipLpuBranch = new StepInt(ipLpuBranch);
	            sipLpuMain = new StepInt(ipLpuMain);
	            silUser = new StepInt(ilUser);
	            siaFIO = new StepInt(iaFIO);
			}
		}
		#endregion
		#region Константы объекта
		#endregion
	}
}
