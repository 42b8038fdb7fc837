/*
 * Records a deleted object: its own GuidField key, the deletion time, the deleted object's ID, and
 * links to a USERS row and an ENTITIES row. The three scalar properties are read-only and read
 * typed fields by index. The two link properties are read-write through the object's indexer. The
 * static constructor wraps all five indices in StepInt values.
 */
using System;

using GEst;
using GEst.Common;
using GEst.Common.Fields;
using GEst.Description;
using GEst.Expression;
using GEst.Exceptions;
using VCLib.Entities;

namespace RENMETRA.Entities
{
    [Serializable]
	public partial class DELETED_OBJECT : RENMETRADataObject
	{        
        #region Kernel

		/// <summary>
		/// Overridden so that instances built by this factory hook are DELETED_OBJECT, not the base
		/// RENMETRADataObject.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue, KernelId kernelId)
		{
			return new DELETED_OBJECT(od, apartment, pkValue, kernelId);
		}

		protected override BaseObject KernelGetObject()
		{
			return new DELETED_OBJECT();
		}

        #endregion

        #region Поля

		public GuidField DeletedObjectID
		{
			[System.Diagnostics.DebuggerStepThrough]
			get { return (GuidField)ba[iaDeletedObjectID]; }
		}
		public DateTimeField DeleteDateTime
		{
			[System.Diagnostics.DebuggerStepThrough]
			get { return (DateTimeField)ba[iaDeleteDateTime]; }
		}
		public GuidField ObjectId
		{
			[System.Diagnostics.DebuggerStepThrough]
			get { return (GuidField)ba[iaObjectId]; }
		}
		
		public USERS Users
		{
			// Unlike the scalar fields above, links go through the object's indexer with an ip
			// index. The cast throws if the linked object is not a USERS.
			[System.Diagnostics.DebuggerStepThrough]
			get { return (USERS)this[ipUsers]; }
			[System.Diagnostics.DebuggerStepThrough]
			set { this[ipUsers] = value; }
		}
		public GEst.Entities.ENTITIES Entities
		{
			[System.Diagnostics.DebuggerStepThrough]
			get { return (GEst.Entities.ENTITIES)this[ipEntities]; }
			[System.Diagnostics.DebuggerStepThrough]
			set { this[ipEntities] = value; }
		}

        #endregion
        
        static DELETED_OBJECT()
        {            
            siaDeletedObjectID = new GEst.Expression.StepInt(iaDeletedObjectID);
            siaDeleteDateTime = new GEst.Expression.StepInt(iaDeleteDateTime);
            siaObjectId = new GEst.Expression.StepInt(iaObjectId);
            
            sipUsers = new GEst.Expression.StepInt(ipUsers);
            sipEntities = new GEst.Expression.StepInt(ipEntities);
        }

	}
}
