/*
 * Exposes a serializable data object's stored values as typed properties. It has three string
 * fields and a Guid field, read from the inherited attribute slots, and one reference to a GEst
 * ENTITIES object, read and written through the pointer slots. Each property finds its slot by an
 * index constant, and the static constructor wraps those same constants once for the type.
 */
using System;



using GEst.Common;
using GEst.Common.Collections;
using GEst.Common.Fields;
using GEst.Description;
using GEst.Expression;
using RENMETRA.Entities;
using RENMETRA.Descriptions.Entities;

using GEst.Entities;



namespace RENMETRA.Entities
{
    /// <summary>
    /// Category : ProjectWorkOrganaization
    /// </summary>
    [Serializable]
    public partial class DIRECTORY_OF_TEMPLATES : RENMETRADataObject
    {

    #region Get

    /// <summary>
    /// Marked as non-user code so a debugger steps over it. Builds the object through ObjectFactory
    /// rather than a constructor, passing all four arguments through unchanged.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode]
        protected override BaseObject KernelGetObject(GEst.Description.IObjectDescription od,
                      GEst.Common.Apartment            apartment,
                      object                           pkValue,
                      GEst.Common.KernelId             kernelId)
        {
            return ObjectFactory.CreateObject(od, apartment, pkValue, kernelId);
        }
    
        /// <summary>
        /// Returns a new instance through the parameterless constructor without going through
        /// ObjectFactory.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        protected override BaseObject KernelGetObject()
        {
            return new DIRECTORY_OF_TEMPLATES();
        }
    
    #endregion Get
    
        
        /// <summary>
        /// Runs once for the type, before the first instance is created or any static member is
        /// used. It wraps each slot index in a StepInt held in the matching si-prefixed static
        /// field.
        /// </summary>
        static DIRECTORY_OF_TEMPLATES()
        {
            siaPathAtrributeCollection	=	new StepInt(iaPathAtrributeCollection);
            siaTextTemplates	=	new StepInt(iaTextTemplates);
            siaDirectoryOfTemplatesID	=	new StepInt(iaDirectoryOfTemplatesID);
            siaTemplatesName	=	new StepInt(iaTemplatesName);
                                                sipMainEntities	=	new StepInt(ipMainEntities);
                 }

        public 	GEst.Common.Fields.StringField	PathAtrributeCollection
        {
            get 
            {
                // The cast throws InvalidCastException if the slot holds a different field type,
                // and a null slot yields null. There is no setter, so callers cannot replace the
                // field object itself.
                return (GEst.Common.Fields.StringField)_Attrs[iaPathAtrributeCollection];
            }               
        }
        public 	GEst.Common.Fields.StringField	TextTemplates
        {
            get 
            {
                return (GEst.Common.Fields.StringField)_Attrs[iaTextTemplates];
            }               
        }
        public 	GEst.Common.Fields.GuidField	DirectoryOfTemplatesID
        {
            get 
            {
                return (GEst.Common.Fields.GuidField)_Attrs[iaDirectoryOfTemplatesID];
            }               
        }
        public 	GEst.Common.Fields.StringField	TemplatesName
        {
            get 
            {
                return (GEst.Common.Fields.StringField)_Attrs[iaTemplatesName];
            }               
        }

        public 	GEst.Entities.ENTITIES	MainEntities
        {
            get 
            {
                return (GEst.Entities.ENTITIES)_Ptrs[ipMainEntities];
            }
            set 
            {
                // Stores the reference as given, null included, with no type or ownership check in
                // this setter.
                _Ptrs[ipMainEntities] = value;
            }
        }


    }
}
