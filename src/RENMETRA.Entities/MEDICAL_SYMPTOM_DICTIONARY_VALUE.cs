/*
 * Maps a medical symptom dictionary value record onto typed properties. A Guid key and three
 * string attributes are read from the inherited attribute slots, and one settable reference to a
 * GEst ENTITIES object lives in the pointer slots. MEDICAL_SYMPTOM refers to objects of this type
 * through its MedicalSymptomDictionaryValue pointer.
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
    /// Category : MedicalInformation
    /// </summary>
    [Serializable]
    public partial class MEDICAL_SYMPTOM_DICTIONARY_VALUE : RENMETRADataObject
    {

    #region Get

    [System.Diagnostics.DebuggerNonUserCode]
        protected override BaseObject KernelGetObject(GEst.Description.IObjectDescription od,
                      GEst.Common.Apartment            apartment,
                      object                           pkValue,
                      GEst.Common.KernelId             kernelId)
        {
            // Passes all four arguments unchanged to ObjectFactory, and the debugger steps over
            // this method.
            return ObjectFactory.CreateObject(od, apartment, pkValue, kernelId);
        }
    
        [System.Diagnostics.DebuggerNonUserCode]
        protected override BaseObject KernelGetObject()
        {
            // Builds a bare instance with the parameterless constructor instead of ObjectFactory.
            return new MEDICAL_SYMPTOM_DICTIONARY_VALUE();
        }
    
    #endregion Get
    
        
        static MEDICAL_SYMPTOM_DICTIONARY_VALUE()
        {
            // Runs once for the type, wrapping four attribute indexes and one pointer index in
            // StepInt values.
            siaMedicalSymptomDictionaryValueID	=	new StepInt(iaMedicalSymptomDictionaryValueID);
            siaExplanation	=	new StepInt(iaExplanation);
            siaValueAttributes	=	new StepInt(iaValueAttributes);
            siaValueFormat	=	new StepInt(iaValueFormat);
                                                                        sipEntities	=	new StepInt(ipEntities);
                 }

        public 	GEst.Common.Fields.GuidField	MedicalSymptomDictionaryValueID
        {
            get 
            {
                // A cast of the attribute slot: it gives null for an empty slot and throws
                // InvalidCastException for another field type.
                return (GEst.Common.Fields.GuidField)_Attrs[iaMedicalSymptomDictionaryValueID];
            }               
        }
        public 	GEst.Common.Fields.StringField	Explanation
        {
            get 
            {
                return (GEst.Common.Fields.StringField)_Attrs[iaExplanation];
            }               
        }
        public 	GEst.Common.Fields.StringField	ValueAttributes
        {
            get 
            {
                return (GEst.Common.Fields.StringField)_Attrs[iaValueAttributes];
            }               
        }
        public 	GEst.Common.Fields.StringField	ValueFormat
        {
            get 
            {
                return (GEst.Common.Fields.StringField)_Attrs[iaValueFormat];
            }               
        }

        public 	GEst.Entities.ENTITIES	Entities
        {
            get 
            {
                return (GEst.Entities.ENTITIES)_Ptrs[ipEntities];
            }
            set 
            {
                // Stores the reference as given, null included, with no check in this setter.
                _Ptrs[ipEntities] = value;
            }
        }


    }
}
