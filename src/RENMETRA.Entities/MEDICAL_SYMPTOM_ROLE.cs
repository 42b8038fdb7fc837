/*
 * Links one MEDICAL_SYMPTOM to one GEst ROLES object. Besides its Guid key, it holds only two
 * settable pointers. MEDICAL_SYMPTOM exposes a MedicalSymptomRoles child list and includes that
 * list's key in its required attributes.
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
    public partial class MEDICAL_SYMPTOM_ROLE : RENMETRADataObject
    {

    #region Get

    [System.Diagnostics.DebuggerNonUserCode]
        protected override BaseObject KernelGetObject(GEst.Description.IObjectDescription od,
                      GEst.Common.Apartment            apartment,
                      object                           pkValue,
                      GEst.Common.KernelId             kernelId)
        {
            // Creates the object through ObjectFactory with all four arguments unchanged, and
            // debuggers step over it.
            return ObjectFactory.CreateObject(od, apartment, pkValue, kernelId);
        }
    
        [System.Diagnostics.DebuggerNonUserCode]
        protected override BaseObject KernelGetObject()
        {
            // Returns a new instance from the parameterless constructor instead of ObjectFactory.
            return new MEDICAL_SYMPTOM_ROLE();
        }
    
    #endregion Get
    
        
        static MEDICAL_SYMPTOM_ROLE()
        {
            // Runs once for the type, wrapping one attribute index and two pointer indexes in
            // StepInt values.
            siaMedicalSymptomRoleID	=	new StepInt(iaMedicalSymptomRoleID);
                                sipMedicalSymptom	=	new StepInt(ipMedicalSymptom);
            sipRoles	=	new StepInt(ipRoles);
                 }

        public 	GEst.Common.Fields.GuidField	MedicalSymptomRoleID
        {
            get 
            {
                return (GEst.Common.Fields.GuidField)_Attrs[iaMedicalSymptomRoleID];
            }               
        }

        public 	MEDICAL_SYMPTOM	MedicalSymptom
        {
            get 
            {
                // A null slot casts to null. The setter below does not touch
                // MEDICAL_SYMPTOM.MedicalSymptomRoles in this class.
                return (MEDICAL_SYMPTOM)_Ptrs[ipMedicalSymptom];
            }
            set 
            {
                _Ptrs[ipMedicalSymptom] = value;
            }
        }
        public 	GEst.Entities.ROLES	Roles
        {
            get 
            {
                return (GEst.Entities.ROLES)_Ptrs[ipRoles];
            }
            set 
            {
                // Stored as given, null included, with no check that the symptom and role pair is
                // unique.
                _Ptrs[ipRoles] = value;
            }
        }


    }
}
