/*
 * Maps one keyed MKB record onto an object whose values live in field nodes held by the
 * RENMETRADataObject base. Each public property passes a node index to GetField or SetField and
 * casts the node it gets back to a field, reference or child-list type. The two KernelGetObject
 * overrides let the base create fresh MKB instances. The static constructor wraps each node index
 * in a StepInt once, before the type is first used.
 */
using System;

using GEst.Common;
using GEst.Expression;


using GEst.Common.Fields;
using GEst.Common.Collections;

using VCLib.Entities;

namespace RENMETRA.Entities
{
    [Serializable]
    public partial class MKB : RENMETRADataObject
    {
  
    #region BaseDataObject implementation

	        /// <summary>
	        /// The base calls this with a supplied description, apartment and key. KernelId.Simple
	        /// and KernelId.Custom both build an MKB through the three-argument constructor, so the
	        /// kernel id only decides whether an object is made at all. Any other id returns null,
	        /// so callers must handle null. The else belongs to the second if only, but the first
	        /// branch has already returned by then.
	        /// </summary>
	        protected override GEst.Common.BaseObject KernelGetObject(GEst.Description.IObjectDescription od, GEst.Common.Apartment apartment, object pkValue, GEst.Common.KernelId kernelId)
	        {
		        if (kernelId == KernelId.Simple ) return new MKB (od, apartment, pkValue);
		        if (kernelId == KernelId.Custom ) return new MKB (od, apartment, pkValue);
		        else return null; 
	        }

	        /// <summary>
	        /// Builds a new MKB that shares this object's apartment and primary key. It passes
	        /// od3b4e9e88_df1e_4e15_9f8e_8910a25e5652 as the description and the kernel's
	        /// DefaultKernelId. Both branches build the same object and differ only in which empty
	        /// user-event region sits before the return.
	        /// </summary>
	        protected override GEst.Common.BaseObject KernelGetObject()
	        {
    #region User Event - OnKernelGetObjectBegin
    #endregion User Event - OnKernelGetObjectBegin

		        MKB obj;
		        if (this.Apartment.Kernel.Kind == KernelKind.Simple) 
		        {

			        obj=new MKB (od3b4e9e88_df1e_4e15_9f8e_8910a25e5652,Apartment,PrimaryKeyValue, this.Apartment.Kernel.DefaultKernelId);
		    #region User Event - OnKernelGetObjectEnd in Simple mode
		    #endregion User Event - OnKernelGetObjectEnd in Simple mode

			        return obj;
		        }
		        if (this.Apartment.Kernel.Kind == KernelKind.Custom) 
		        {
			        obj = new MKB (od3b4e9e88_df1e_4e15_9f8e_8910a25e5652,Apartment,PrimaryKeyValue,this.Apartment.Kernel.DefaultKernelId); 
		    #region User Event - OnKernelGetObjectEnd in Custom mode
		    #endregion User Event - OnKernelGetObjectEnd in Custom mode
			        return obj;
		        }
		        // Reached for any kernel Kind other than Simple or Custom; unlike the overload
		        // above, this path throws instead of returning null.
		        throw new GestKernelError ("Invalid kernel kind");
	        }

    #endregion BaseDataObject implementation
    #region public Nodes

        /// <summary>
        /// Read-only node: the cast fixes the type of whatever is stored at iaMkbID, so a node of
        /// another type there makes the getter throw InvalidCastException.
        /// </summary>
        public GEst.Common.Fields.GuidField MkbID
        {
            // DebuggerNonUserCode makes the debugger step over this accessor, and NoInlining keeps
            // it a separate call frame; every accessor in this class has the same pair.
            [System.Diagnostics.DebuggerNonUserCode]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return (GEst.Common.Fields.GuidField)GetField(iaMkbID); }
        }

        public GEst.Common.Fields.StringField MCBCode
        {
            [System.Diagnostics.DebuggerNonUserCode]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return (GEst.Common.Fields.StringField)GetField(iaMCBCode); }
        }

        public GEst.Common.Fields.StringField Name
        {
            [System.Diagnostics.DebuggerNonUserCode]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return (GEst.Common.Fields.StringField)GetField(iaName); }
        }

        public GEst.Common.Fields.StringField Descr
        {
            [System.Diagnostics.DebuggerNonUserCode]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return (GEst.Common.Fields.StringField)GetField(iaDescr); }
        }

        public GEst.Common.Fields.StringField EndCode
        {
            [System.Diagnostics.DebuggerNonUserCode]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return (GEst.Common.Fields.StringField)GetField(iaEndCode); }
        }

        public GEst.Common.Fields.IntField LeftIndex
        {
            [System.Diagnostics.DebuggerNonUserCode]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return (GEst.Common.Fields.IntField)GetField(iaLeftIndex); }
        }

        public GEst.Common.Fields.IntField RightIndex
        {
            [System.Diagnostics.DebuggerNonUserCode]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return (GEst.Common.Fields.IntField)GetField(iaRightIndex); }
        }

        public GEst.Common.Fields.IntField TreeLevel
        {
            [System.Diagnostics.DebuggerNonUserCode]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return (GEst.Common.Fields.IntField)GetField(iaTreeLevel); }
        }

        /// <summary>
        /// Reference node with a setter: SetField stores value at ipLinkedDisease, so links between
        /// MKB objects are kept in the base's node storage rather than in a field of this class.
        /// </summary>
        public MKB LinkedDisease
        {
            [System.Diagnostics.DebuggerNonUserCode]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return (MKB)GetField(ipLinkedDisease); }

            [System.Diagnostics.DebuggerNonUserCode]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { SetField(ipLinkedDisease, value); }
        }
        /// <summary>
        /// Despite its name, this property returns and accepts a whole MKB object, not an
        /// identifier.
        /// </summary>
        public MKB ParentID
        {
            [System.Diagnostics.DebuggerNonUserCode]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return (MKB)GetField(ipParentID); }

            [System.Diagnostics.DebuggerNonUserCode]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { SetField(ipParentID, value); }
        }
        public MKB MkbSelf
        {
            [System.Diagnostics.DebuggerNonUserCode]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return (MKB)GetField(ipMkbSelf); }

            [System.Diagnostics.DebuggerNonUserCode]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { SetField(ipMkbSelf, value); }
        }
        /// <summary>
        /// A child collection with no setter; members are changed through the ChildList that is
        /// returned.
        /// </summary>
        public GEst.Common.Collections.ChildList Children
        {
            [System.Diagnostics.DebuggerNonUserCode]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return (GEst.Common.Collections.ChildList)GetField(icChildren); }
        }


        #endregion

        #region Nodes attributes

/// <summary>
/// Runs once, before MKB is first used, and keeps a StepInt for each node index in a matching
/// static field with the s prefix.
/// </summary>
[System.Diagnostics.DebuggerNonUserCodeAttribute ()]
        static MKB()
        {
	        siaMkbID = new StepInt (iaMkbID);
	        siaMCBCode = new StepInt (iaMCBCode);
	        siaName = new StepInt (iaName);
	        siaDescr = new StepInt (iaDescr);
	        siaEndCode = new StepInt (iaEndCode);
	        siaLeftIndex = new StepInt (iaLeftIndex);
	        siaRightIndex = new StepInt (iaRightIndex);
	        siaTreeLevel = new StepInt (iaTreeLevel);
	        sipLinkedDisease = new StepInt (ipLinkedDisease);
	        sipParentID = new StepInt (ipParentID);
	        sipMkbSelf = new StepInt (ipMkbSelf);
	        sicChildren = new StepInt (icChildren);
	        // iaFullCode and iaCodeWithName get StepInt wrappers too, although none of the public
	        // node properties above reads them.
	        siaFullCode = new StepInt (iaFullCode);
	        siaCodeWithName = new StepInt (iaCodeWithName);
        }
        #endregion
    }
}
