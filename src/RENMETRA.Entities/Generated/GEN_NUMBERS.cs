/*
 * Hands out sequential numbers per pair of entity id and counter name, keeping each counter's next
 * value in a stored GEN_NUMBERS record. GenerateNumber finds or creates the record, returns its
 * current value and saves the incremented one. GenerateFormatNumber builds the counter name and
 * the shown text around that number.
 */
using System;

using GEst;
using GEst.Common;
using GEst.Common.Fields;
using GEst.Description;
using GEst.Expression;
using GEst.Exceptions;

using RENMETRA.Entities;
using VCLib.Entities;

namespace RENMETRA.Entities
{
    [Serializable]
	public partial class GEN_NUMBERS : RENMETRADataObject
	{        
        #region Kernel

		/// <summary>
		/// Factory hooks for the kernel: this overload builds an instance bound to a description,
		/// apartment, key and kernel id, and the parameterless one builds an empty instance.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue, KernelId kernelId)
		{
			return new GEN_NUMBERS(od, apartment, pkValue, kernelId);
		}

		protected override BaseObject KernelGetObject()
		{
			return new GEN_NUMBERS();
		}

        #endregion

        #region Поля

		/// <summary>
		/// Each accessor casts the slot of ba at its index to a typed field, so the slot must hold
		/// that field type or the cast throws.
		/// </summary>
		public GuidField GenNumbersID
		{
			[System.Diagnostics.DebuggerStepThrough]
			get { return (GuidField)ba[iaGenNumbersID]; }
		}
		public IntField EntityID
		{
			[System.Diagnostics.DebuggerStepThrough]
			get { return (IntField)ba[iaEntityID]; }
		}
		public StringField NumberName
		{
			[System.Diagnostics.DebuggerStepThrough]
			get { return (StringField)ba[iaNumberName]; }
		}
		public IntField NextNumber
		{
			[System.Diagnostics.DebuggerStepThrough]
			get { return (IntField)ba[iaNextNumber]; }
		}

        #endregion
        
        #region Queries

		/// <summary>Блокировка счётчиков: номер выдаётся одному вызывающему</summary>
		private static readonly object s_GenerateLock = new object();

		/// <summary>
		/// The lock makes the find, increment and save one step for callers of this method, so two
		/// callers cannot take the same number from one counter.
		/// </summary>
		public static int GenerateNumber(int entityID, string numberName)
		{
			lock (s_GenerateLock)
			{
				// Счётчик сущности с этим именем; нет — начинается с 1
				GEN_NUMBERS counter = null;
				// Records are looked up by name, then matched on entity id. If several match, the
				// last one enumerated is used.
				foreach (GEN_NUMBERS gn in Kernel.Select(od, Apartment.Default, new EqualLexem("NumberName", numberName)))
					if (Equals(gn.EntityID.Value, entityID))
						counter = gn;
				if (counter == null)
				{
					counter = new GEN_NUMBERS();
					counter.EntityID.Value = entityID;
					counter.NumberName.Value = numberName;
					counter.NextNumber.Value = 1;
				}
				// For example, a stored NextNumber of 5 returns 5 and saves 6. A new counter
				// returns 1 and saves 2.
				int number = (int)counter.NextNumber.Value;
				counter.NextNumber.Value = number + 1;
				counter.Save();
				return number;
			}
		}

		/// <summary>
		/// For example, nameFormat "Inv{0}" with args "A" uses the counter "InvA". If that counter
		/// gives 7, displayFormat "No. {0:D4}" yields "No. 0007".
		/// </summary>
		public static string GenerateFormatNumber(int EntityID, string nameFormat, string displayFormat, params object[] args)
		{
			return string.Format(displayFormat, GenerateNumber(EntityID, string.Format(nameFormat, args)));
		}

		/// <summary>
		/// Splitting "a-b-c" on '-' gives an ArrayList of "a", "b" and "c".
		/// </summary>
		public static System.Collections.ArrayList GetFormatParts(string s, char c)
		{
			return new System.Collections.ArrayList(s.Split(c));
		}

        #endregion        
        
        /// <summary>
        /// Builds one StepInt from each field's index once, when the type is first used.
        /// </summary>
        static GEN_NUMBERS()
        {            
            siaGenNumbersID = new GEst.Expression.StepInt(iaGenNumbersID);
            siaEntityID = new GEst.Expression.StepInt(iaEntityID);
            siaNumberName = new GEst.Expression.StepInt(iaNumberName);
            siaNextNumber = new GEst.Expression.StepInt(iaNextNumber);
        }

	}
}
