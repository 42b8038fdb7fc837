/*
 * Maps a medical symptom group onto typed properties. The attribute slots hold the integers
 * LeftIndex, RightIndex, TreeLevel and SortIndex, a Name and a Guid key. The pointer slots hold a
 * ParentID to another group and a REGISTRY_NAME, and there are three child lists. Because ParentID
 * has the group's own type, groups can be linked parent to child, and MEDICAL_SYMPTOM points to a
 * group through MedicalSimptomGroup. GetRequiredAttributes names five keys and leaves out the
 * three tree-position integers and the child lists.
 */
using System;



using GEst;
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
    public partial class MEDICAL_SYMPTOM_GROUP : RENMETRADataObject
    {

    #region Get

    [System.Diagnostics.DebuggerNonUserCode]
        protected override BaseObject KernelGetObject(GEst.Description.IObjectDescription od,
                      GEst.Common.Apartment            apartment,
                      object                           pkValue,
                      GEst.Common.KernelId             kernelId)
        {
            // Hands the description, apartment, key and kernel id unchanged to ObjectFactory, and
            // debuggers step over it.
            return ObjectFactory.CreateObject(od, apartment, pkValue, kernelId);
        }
    
        [System.Diagnostics.DebuggerNonUserCode]
        protected override BaseObject KernelGetObject()
        {
            // Returns a new group from the parameterless constructor, bypassing ObjectFactory.
            return new MEDICAL_SYMPTOM_GROUP();
        }
    
    #endregion Get
    
        
        static MEDICAL_SYMPTOM_GROUP()
        {
            // Runs once for the type. Six attribute indexes, two pointer indexes and three
            // child-list indexes are each wrapped in a StepInt.
            siaLeftIndex	=	new StepInt(iaLeftIndex);
            siaRightIndex	=	new StepInt(iaRightIndex);
            siaTreeLevel	=	new StepInt(iaTreeLevel);
            siaName	=	new StepInt(iaName);
            siaMedicalSymptomGroupID	=	new StepInt(iaMedicalSymptomGroupID);
            siaSortIndex	=	new StepInt(iaSortIndex);
            sipParentID	=	new StepInt(ipParentID);
            sipRegistryName	=	new StepInt(ipRegistryName);
            sicChildren	=	new StepInt(icChildren);
            sicMedicalSymptomes	=	new StepInt(icMedicalSymptomes);
            sicMedicalSymptomResults	=	new StepInt(icMedicalSymptomResults);
                 }

        public 	GEst.Common.Fields.IntField	LeftIndex
        {
            get 
            {
                // LeftIndex, RightIndex and TreeLevel are independent IntField slots. This class
                // computes none of them and does not update them when ParentID changes.
                return (GEst.Common.Fields.IntField)_Attrs[iaLeftIndex];
            }               
        }
        public 	GEst.Common.Fields.IntField	RightIndex
        {
            get 
            {
                return (GEst.Common.Fields.IntField)_Attrs[iaRightIndex];
            }               
        }
        public 	GEst.Common.Fields.IntField	TreeLevel
        {
            get 
            {
                return (GEst.Common.Fields.IntField)_Attrs[iaTreeLevel];
            }               
        }
        public 	GEst.Common.Fields.StringField	Name
        {
            get 
            {
                return (GEst.Common.Fields.StringField)_Attrs[iaName];
            }               
        }
        public 	GEst.Common.Fields.GuidField	MedicalSymptomGroupID
        {
            get 
            {
                return (GEst.Common.Fields.GuidField)_Attrs[iaMedicalSymptomGroupID];
            }               
        }
        public 	GEst.Common.Fields.IntField	SortIndex
        {
            get 
            {
                return (GEst.Common.Fields.IntField)_Attrs[iaSortIndex];
            }               
        }

        public 	MEDICAL_SYMPTOM_GROUP	ParentID
        {
            get 
            {
                // Despite its name, ParentID holds a group object, not an id value. The setter
                // stores it as given, null included, and does not check whether the parent is the
                // group itself or one of its descendants.
                return (MEDICAL_SYMPTOM_GROUP)_Ptrs[ipParentID];
            }
            set 
            {
                _Ptrs[ipParentID] = value;
            }
        }
        public 	REGISTRY_NAME	RegistryName
        {
            get 
            {
                // Casts the pointer slot to REGISTRY_NAME, giving null when the slot is empty.
                return (REGISTRY_NAME)_Ptrs[ipRegistryName];
            }
            set 
            {
                _Ptrs[ipRegistryName] = value;
            }
        }

        public 	GEst.Common.Collections.ChildList	Children
        {
            get 
            {
                // Children is its own child list. This class neither fills it from ParentID nor
                // sets ParentID from it.
                return (GEst.Common.Collections.ChildList)_Childs[icChildren];
            }               
        }
        public 	GEst.Common.Collections.ChildList	MedicalSymptomes
        {
            get 
            {
                return (GEst.Common.Collections.ChildList)_Childs[icMedicalSymptomes];
            }               
        }
        public 	GEst.Common.Collections.ChildList	MedicalSymptomResults
        {
            get 
            {
                return (GEst.Common.Collections.ChildList)_Childs[icMedicalSymptomResults];
            }               
        }


        /// <summary>
        /// Возвращает обязательные атрибуты объекта
        /// </summary>
        /// <param name="context">Контекст, в котором запрашиваются обязательные атрибуты</param>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            // Ignores context and returns the same single Path of five keys on every call.
            // LeftIndex, RightIndex, TreeLevel and the three child lists are not included.
            return new PathsCollection(new Path(
                                            Attributes.MEDICAL_SYMPTOM_GROUP.MedicalSymptomGroupID.Key,
                                            Attributes.MEDICAL_SYMPTOM_GROUP.Name.Key,
                                            Attributes.MEDICAL_SYMPTOM_GROUP.SortIndex.Key,
                                            Attributes.MEDICAL_SYMPTOM_GROUP.ParentID.Key,
                                            Attributes.MEDICAL_SYMPTOM_GROUP.RegistryName.Key
                                        ));
        }

    }
}
