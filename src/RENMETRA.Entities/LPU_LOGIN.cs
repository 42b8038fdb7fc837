/*
 * Exposes one login record for a medical organization. Its key, login and password are field
 * objects taken from the base class's ba array by fixed indexes, while LpuMain and OwnerLpu are
 * LPU_MAIN records read and written through the object's indexer. The static constructor runs
 * StepHelper.Init once per type and then wraps each of those indexes in a StepInt, so every step
 * handle exists before any instance is used. Both KernelGetObject overrides return null and
 * Initialize does nothing, leaving the rest of the work to the base class.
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
	/// Пароли для каждого МО для работы с региональным сервером МО
	/// </summary>
	[Serializable]
	public partial class LPU_LOGIN : RENMETRADataObject
	{
		/// <summary>
		/// Returns null for any description, apartment, key or kernel id, so the base class gets no
		/// object from this override.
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
	    /// Уникальный код записи
	    /// </summary>
	    public GuidField LpuLoginID		{
	      [global::System.Diagnostics.DebuggerHidden]
		  get { 
			// The cast throws InvalidCastException if the slot at iaLpuLoginID holds another field
			// type, and the same holds for each getter below.
			return (GuidField)ba[iaLpuLoginID];
		  }
	    }

						
		/// <summary>
	    /// Логин пользователя
	    /// </summary>
	    public StringField Login		{
	      [global::System.Diagnostics.DebuggerHidden]
		  get { 
			return (StringField)ba[iaLogin];
		  }
	    }

						
		/// <summary>
	    /// Пароль входа
	    /// </summary>
	    public StringField Password		{
	      [global::System.Diagnostics.DebuggerHidden]
		  get { 
			return (StringField)ba[iaPassword];
		  }
	    }
		#endregion
		
		#region Секция внешних ключей
				
				/// <summary>
		/// МО, к которому принадлежит данная запись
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
		/// МО, к которому  МО должно доступится
		/// </summary>
	    public LPU_MAIN OwnerLpu {
			[global::System.Diagnostics.DebuggerHidden]
	        get
	         {
				return (LPU_MAIN)this[ipOwnerLpu];
	        }
			[global::System.Diagnostics.DebuggerHidden]
	        set
	         { this[ipOwnerLpu] = value; }
	    }
		#endregion
		
		#region Секция вычисляемых колонок
		#endregion

				[global::System.Diagnostics.DebuggerHidden]
		protected override void Initialize()
		{ 
		}

		#region Конструкторы
		#endregion
		#region Статические методы
		[global::System.Diagnostics.DebuggerHidden]
		static LPU_LOGIN()
		{
			StepHelper.Init();
			{
	            siaLpuLoginID = new StepInt(iaLpuLoginID);
	            siaLogin = new StepInt(iaLogin);
	            siaPassword = new StepInt(iaPassword);
	            sipLpuMain = new StepInt(ipLpuMain);
	            sipOwnerLpu = new StepInt(ipOwnerLpu);
			}
		}
		#endregion
		#region Методы
		#endregion
		#region Константы объекта
		#endregion
	}
}
