/*
 * Models an LPU document as a VCLib FILE subclass, holding a creation date, a name, the creator
 * and the LPU_MAIN it belongs to. The kernel hooks create this subclass. The date and name are
 * read-only typed fields, and the two links are read-write through the indexer. The static
 * constructor builds StepInt wrappers for all four indices.
 */
using System;

using GEst;
using GEst.Common;
using GEst.Description;
using GEst.Expression;
using GEst.Exceptions;

using RENMETRA.Entities;
using VCLib.Entities;

namespace RENMETRA.Entities
{
    [Serializable]
    public partial class LPU_DOCUMENT : VCLib.Entities.FILE
	{        
        #region Kernel

		/// <summary>
		/// Returning the subclass here keeps objects produced by this hook typed as LPU_DOCUMENT,
		/// with its extra fields.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue, KernelId kernelId)
		{
			return new LPU_DOCUMENT(od, apartment, pkValue, kernelId);
		}

		protected override BaseObject KernelGetObject()
		{
			return new LPU_DOCUMENT();
		}

        #endregion

        #region Поля

        /// <summary>
        /// Дата формирования
        /// </summary>
		public GEst.Common.Fields.DateTimeField DateCreate
		{
			[System.Diagnostics.DebuggerStepThrough]
			get { return (GEst.Common.Fields.DateTimeField)ba[iaDateCreate]; }
		}

        /// <summary>
        /// Название документа
        /// </summary>
		public GEst.Common.Fields.StringField NameDoc
		{
			[System.Diagnostics.DebuggerStepThrough]
			get { return (GEst.Common.Fields.StringField)ba[iaNameDoc]; }
		}
		

        /// <summary>
        /// Создатель
        /// </summary>
		public GEst.Entities.BASE_USERS Creator
		{
			// Creator is typed as the GEst BASE_USERS, so the setter accepts any
			// BASE_USERS-derived user, not only the RENMETRA USERS type.
			[System.Diagnostics.DebuggerStepThrough]
			get { return (GEst.Entities.BASE_USERS)this[ipCreator]; }
			[System.Diagnostics.DebuggerStepThrough]
			set { this[ipCreator] = value; }
		}
		/// <summary>
        /// ЛПУ
        /// </summary>
		public LPU_MAIN LpuMain
		{
			[System.Diagnostics.DebuggerStepThrough]
			get { return (LPU_MAIN)this[ipLpuMain]; }
			[System.Diagnostics.DebuggerStepThrough]
			set { this[ipLpuMain] = value; }
		}

        #endregion
        
        static LPU_DOCUMENT()
        {            
            siaDateCreate = new GEst.Expression.StepInt(iaDateCreate);
            siaNameDoc = new GEst.Expression.StepInt(iaNameDoc);
            
            sipCreator = new GEst.Expression.StepInt(ipCreator);
            sipLpuMain = new GEst.Expression.StepInt(ipLpuMain);
        }

	}
}
