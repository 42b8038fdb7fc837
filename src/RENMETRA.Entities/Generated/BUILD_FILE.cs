/*
 * Describes a build record as a VCLib FILE subclass with version, description, required-version
 * and build-date fields. The kernel factory overrides create instances of this class. The field
 * properties read typed fields by index. The static constructor wraps each of the four field
 * indices in a StepInt.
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
	public partial class BUILD_FILE : VCLib.Entities.FILE
	{        
        #region Kernel

		/// <summary>
		/// Returns a BUILD_FILE rather than the base type, so objects created through this hook
		/// keep the subclass and its extra fields.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue, KernelId kernelId)
		{
			return new BUILD_FILE(od, apartment, pkValue, kernelId);
		}

		protected override BaseObject KernelGetObject()
		{
			return new BUILD_FILE();
		}

        #endregion

        #region Поля

		public StringField BuildVersion
		{
			// Casts the slot at iaBuildVersion to StringField. A slot of another type throws
			// InvalidCastException here instead of giving null.
			[System.Diagnostics.DebuggerStepThrough]
			get { return (StringField)ba[iaBuildVersion]; }
		}
		public StringField BuildDescription
		{
			[System.Diagnostics.DebuggerStepThrough]
			get { return (StringField)ba[iaBuildDescription]; }
		}
		public StringField RequiredVersion
		{
			[System.Diagnostics.DebuggerStepThrough]
			get { return (StringField)ba[iaRequiredVersion]; }
		}
		public DateTimeField BuildDate
		{
			[System.Diagnostics.DebuggerStepThrough]
			get { return (DateTimeField)ba[iaBuildDate]; }
		}

        #endregion

        /// <summary>
        /// Выполняется при создании новой сущности (до помещения её в БД).
        /// </summary>
        protected override void Initialize()
        {            
        }
        
        static BUILD_FILE()
        {            
            siaBuildVersion = new GEst.Expression.StepInt(iaBuildVersion);
            siaBuildDescription = new GEst.Expression.StepInt(iaBuildDescription);
            siaRequiredVersion = new GEst.Expression.StepInt(iaRequiredVersion);
            siaBuildDate = new GEst.Expression.StepInt(iaBuildDate);
        }

	}
}
