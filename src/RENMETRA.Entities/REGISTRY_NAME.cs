/*
 * Exposes a REGISTRY_NAME record through typed nodes: an id, a name, a patient filter string and
 * two child collections, all read via GetField by index. Its KernelGetObject overrides follow the
 * same factory scheme as the other entity classes. DefineCommands adds one popup command, and only
 * for the empty context. The static constructor builds a StepInt for each of the five node
 * indexes.
 */
using System;
using GEst;
using GEst.Common;
using GEst.Expression;
using GEst.Common.Fields;
using GEst.Common.Collections;
using VCLib.Entities;

namespace RENMETRA.Entities
{
     [Serializable ]
     public partial class REGISTRY_NAME : RENMETRADataObject
     {

    #region BaseDataObject implementation

        	/// <summary>
        	/// Simple and Custom kernel ids both produce a REGISTRY_NAME through the three-argument
        	/// constructor; any other id gives null.
        	/// </summary>
        	protected override GEst.Common.BaseObject KernelGetObject(GEst.Description.IObjectDescription od, GEst.Common.Apartment apartment, object pkValue, GEst.Common.KernelId kernelId)
	        {
		        if (kernelId == KernelId.Simple ) return new REGISTRY_NAME (od, apartment, pkValue);
		        if (kernelId == KernelId.Custom ) return new REGISTRY_NAME (od, apartment, pkValue);
		        else return null; 
	        }

	        /// <summary>
	        /// Clones identity rather than state: the new object takes this object's apartment and
	        /// PrimaryKeyValue, the od59484024_165e_491c_899d_56999e093b88 description and the
	        /// kernel's DefaultKernelId. A kernel Kind that is neither Simple nor Custom throws
	        /// GestKernelError.
	        /// </summary>
	        protected override GEst.Common.BaseObject KernelGetObject()
	        {
    #region User Event - OnKernelGetObjectBegin
    #endregion User Event - OnKernelGetObjectBegin

		        REGISTRY_NAME obj;
		        if (this.Apartment.Kernel.Kind == KernelKind.Simple) 
		        {
			        obj=new REGISTRY_NAME (od59484024_165e_491c_899d_56999e093b88,Apartment,PrimaryKeyValue, this.Apartment.Kernel.DefaultKernelId);
		    #region User Event - OnKernelGetObjectEnd in Simple mode
		    #endregion User Event - OnKernelGetObjectEnd in Simple mode
			        return obj;
		        }
		        if (this.Apartment.Kernel.Kind == KernelKind.Custom) 
		        {
			        obj = new REGISTRY_NAME (od59484024_165e_491c_899d_56999e093b88,Apartment,PrimaryKeyValue,this.Apartment.Kernel.DefaultKernelId); 
		    #region User Event - OnKernelGetObjectEnd in Custom mode
		    #endregion User Event - OnKernelGetObjectEnd in Custom mode
			        return obj;
		        }
		        throw new GestKernelError ("Invalid kernel kind");
	        }

        #endregion

         #region public Nodes

         /// <summary>
         /// Each node getter casts what GetField returns at its index, so a node of a different
         /// type throws InvalidCastException; none of these nodes has a setter.
         /// </summary>
         public GEst.Common.Fields.GuidField RegistryNameID
         {
             [System.Diagnostics.DebuggerNonUserCode]
             [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
             get { return (GEst.Common.Fields.GuidField)GetField(iaRegistryNameID); }
         }

         public GEst.Common.Fields.StringField Name
         {
             [System.Diagnostics.DebuggerNonUserCode]
             [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
             get { return (GEst.Common.Fields.StringField)GetField(iaName); }
         }

         public GEst.Common.Fields.StringField PatientFilter
         {
             [System.Diagnostics.DebuggerNonUserCode]
             [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
             get { return (GEst.Common.Fields.StringField)GetField(iaPatientFilter); }
         }

         /// <summary>
         /// Two child collections hang off this record; callers change them through the returned
         /// ChildList objects.
         /// </summary>
         public GEst.Common.Collections.ChildList MedicalSymptomGroups
         {
             [System.Diagnostics.DebuggerNonUserCode]
             [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
             get { return (GEst.Common.Collections.ChildList)GetField(icMedicalSymptomGroups); }
         }

         public GEst.Common.Collections.ChildList Roles
         {
             [System.Diagnostics.DebuggerNonUserCode]
             [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
             get { return (GEst.Common.Collections.ChildList)GetField(icRoles); }
         }

        #endregion

        #region Public void DefineCommands
        /// <summary>
        /// The requestType argument is not read: the one command it adds is always created with
        /// CommandsRequestType.Popup.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType)
        {

            // A null context fails this equality test just like any non-empty one, so only the
            // exact empty string adds a command.
            if (context == "")
            {

                Command cmd;

                // The command is bound to the requesting bo and to this object, then added to the
                // caller's collection.
                cmd = new Command(bo, this, "", "}", CommandsRequestType.Popup);
                collection.Add(cmd);
            }

        }
        #endregion public void DefineCommands

        #region Nodes attributes


        /// <summary>
        /// Runs once before the type's first use and keeps a StepInt for each node index, matching
        /// the five properties above.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static REGISTRY_NAME()
        {
            siaRegistryNameID = new StepInt(iaRegistryNameID);
            siaName = new StepInt(iaName);
            siaPatientFilter = new StepInt(iaPatientFilter);
            sicMedicalSymptomGroups = new StepInt(icMedicalSymptomGroups);
            sicRoles = new StepInt(icRoles);
        }
        #endregion
    }
}
