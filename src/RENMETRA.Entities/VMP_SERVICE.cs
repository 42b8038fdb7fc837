/*
 * Wraps a VMP_SERVICE record as a typed object with three read-only nodes: a code, a name and a
 * Guid id, each fetched from the base by index. It has no references or child lists. Object
 * creation goes through the same two KernelGetObject overrides as the other entities, and a static
 * constructor prepares StepInt wrappers.
 */
using System;
using GEst.Common;
using GEst.Expression;
using GEst.Common.Fields;
using GEst.Common.Collections;
using VCLib.Entities;

namespace RENMETRA.Entities
{
     [Serializable ]
     public partial class VMP_SERVICE : RENMETRADataObject
     {

    #region BaseDataObject implementation

        	/// <summary>
        	/// Kernel ids Simple and Custom give the same three-argument construction, and any
        	/// other id returns null.
        	/// </summary>
        	protected override GEst.Common.BaseObject KernelGetObject(GEst.Description.IObjectDescription od, GEst.Common.Apartment apartment, object pkValue, GEst.Common.KernelId kernelId)
	        {
		        if (kernelId == KernelId.Simple ) return new VMP_SERVICE (od, apartment, pkValue);
		        if (kernelId == KernelId.Custom ) return new VMP_SERVICE (od, apartment, pkValue);
		        else return null; 
	        }

	        /// <summary>
	        /// Uses this object's apartment and key together with
	        /// od30e8b2c5_8114_464b_8567_02c5a85849e9 and the default kernel id. It throws
	        /// GestKernelError when the kernel Kind is neither Simple nor Custom.
	        /// </summary>
	        protected override GEst.Common.BaseObject KernelGetObject()
	        {
    #region User Event - OnKernelGetObjectBegin
    #endregion User Event - OnKernelGetObjectBegin

		        VMP_SERVICE obj;
		        if (this.Apartment.Kernel.Kind == KernelKind.Simple) 
		        {
			        obj=new VMP_SERVICE (od30e8b2c5_8114_464b_8567_02c5a85849e9,Apartment,PrimaryKeyValue, this.Apartment.Kernel.DefaultKernelId);
		    #region User Event - OnKernelGetObjectEnd in Simple mode
		    #endregion User Event - OnKernelGetObjectEnd in Simple mode
			        return obj;
		        }
		        if (this.Apartment.Kernel.Kind == KernelKind.Custom) 
		        {
			        obj = new VMP_SERVICE (od30e8b2c5_8114_464b_8567_02c5a85849e9,Apartment,PrimaryKeyValue,this.Apartment.Kernel.DefaultKernelId); 
		    #region User Event - OnKernelGetObjectEnd in Custom mode
		    #endregion User Event - OnKernelGetObjectEnd in Custom mode
			        return obj;
		        }
		        throw new GestKernelError ("Invalid kernel kind");
	        }

        #endregion

         #region public Nodes

         /// <summary>
         /// The cast assumes the node at iaCode is a StringField and throws InvalidCastException
         /// otherwise.
         /// </summary>
         public GEst.Common.Fields.StringField Code
         {
             [System.Diagnostics.DebuggerNonUserCode]
             [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
             get { return (GEst.Common.Fields.StringField)GetField(iaCode); }
         }

         public GEst.Common.Fields.StringField Name
         {
             [System.Diagnostics.DebuggerNonUserCode]
             [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
             get { return (GEst.Common.Fields.StringField)GetField(iaName); }
         }

         public GEst.Common.Fields.GuidField VMPServiceID
         {
             [System.Diagnostics.DebuggerNonUserCode]
             [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
             get { return (GEst.Common.Fields.GuidField)GetField(iaVMPServiceID); }
         }

        #endregion

        #region Nodes attributes


        /// <summary>
        /// Executes once per type before first use, building one StepInt for each of the three node
        /// indexes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static VMP_SERVICE()
        {
            siaCode = new StepInt(iaCode);
            siaName = new StepInt(iaName);
            siaVMPServiceID = new StepInt(iaVMPServiceID);
        }
        #endregion
    }
}
