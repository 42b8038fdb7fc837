/*
 * Maps a medical symptom record onto typed properties over three inherited slot collections.
 * Fourteen scalar attributes (strings, decimals, ints, bools, a Guid and a choice field) sit in
 * the attribute slots, four references in the pointer slots, and two child lists in the child
 * slots. The static constructor wraps every slot index once per type, and the KernelGetObject
 * overrides produce instances. GetRequiredAttributes reports one Path of nineteen keys covering
 * every scalar attribute, all four references and one of the two child lists. A symptom can point
 * to another MEDICAL_SYMPTOM through GeneralMedicalSymptom, so symptoms can be chained.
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
    public partial class MEDICAL_SYMPTOM : RENMETRADataObject
    {

    #region Get

    /// <summary>
    /// Delegates construction to ObjectFactory, passing the description, apartment, key value and
    /// kernel id through untouched. The debugger attribute makes debuggers step over it.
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
        /// Creates an instance directly with the parameterless constructor, bypassing
        /// ObjectFactory.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        protected override BaseObject KernelGetObject()
        {
            return new MEDICAL_SYMPTOM();
        }
    
    #endregion Get
    
        
        /// <summary>
        /// Executes once, before the first instance is created or any static member is used. As the
        /// getters below show, the ia and ich indexes are used with _Attrs, ip with _Ptrs and ic
        /// with _Childs. Each index is wrapped in a StepInt and stored in the si-prefixed field of
        /// the same name, so every new slot needs both an index and a line here.
        /// </summary>
        static MEDICAL_SYMPTOM()
        {
            siaMedicalSymptomID	=	new StepInt(iaMedicalSymptomID);
            siaName	=	new StepInt(iaName);
            siaDescr	=	new StepInt(iaDescr);
                                                                                                        siaCode	=	new StepInt(iaCode);
            siaEnumerableList	=	new StepInt(iaEnumerableList);
            siaMinValue	=	new StepInt(iaMinValue);
            siaMaxValue	=	new StepInt(iaMaxValue);
            siaAccurancy	=	new StepInt(iaAccurancy);
            siaValueDependentNeed	=	new StepInt(iaValueDependentNeed);
            siaDependentNeed	=	new StepInt(iaDependentNeed);
            siaPositionInRegister	=	new StepInt(iaPositionInRegister);
            siaNoRequest	=	new StepInt(iaNoRequest);
            siaScoreLexem	=	new StepInt(iaScoreLexem);
            // The choice attribute's index has its own ich prefix. As the AttributeType getter
            // shows, it still lives in the same _Attrs collection as the ia indexes.
            sichAttributeType	=	new StepInt(ichAttributeType);
                sipUnitMeasure	=	new StepInt(ipUnitMeasure);
            sipMedicalSimptomGroup	=	new StepInt(ipMedicalSimptomGroup);
            sipGeneralMedicalSymptom	=	new StepInt(ipGeneralMedicalSymptom);
            sipMedicalSymptomDictionaryValue	=	new StepInt(ipMedicalSymptomDictionaryValue);
            // Both child-list indexes are wrapped here, although only MedicalSymptomRoles appears
            // in the required-attribute path below.
            sicDependentMedicalSymptomes	=	new StepInt(icDependentMedicalSymptomes);
            sicMedicalSymptomRoles	=	new StepInt(icMedicalSymptomRoles);
                 }

        public 	GEst.Common.Fields.StringField	Descr
        {
            get 
            {
                // Each attribute getter is a plain cast of its slot. A slot holding another field
                // type throws InvalidCastException, and an empty slot gives null. Without a
                // setter, callers cannot replace the field object.
                return (GEst.Common.Fields.StringField)_Attrs[iaDescr];
            }               
        }
        public 	GEst.Common.Fields.GuidField	MedicalSymptomID
        {
            get 
            {
                return (GEst.Common.Fields.GuidField)_Attrs[iaMedicalSymptomID];
            }               
        }
        public 	GEst.Common.Fields.StringField	Name
        {
            get 
            {
                return (GEst.Common.Fields.StringField)_Attrs[iaName];
            }               
        }
        public 	GEst.Common.Fields.StringField	Code
        {
            get 
            {
                return (GEst.Common.Fields.StringField)_Attrs[iaCode];
            }               
        }
        public 	GEst.Common.Fields.StringField	EnumerableList
        {
            get 
            {
                return (GEst.Common.Fields.StringField)_Attrs[iaEnumerableList];
            }               
        }
        public 	GEst.Common.Fields.DecimalField	MinValue
        {
            get 
            {
                // MinValue and MaxValue are separate DecimalField slots, and this class enforces
                // no ordering between them.
                return (GEst.Common.Fields.DecimalField)_Attrs[iaMinValue];
            }               
        }
        public 	GEst.Common.Fields.DecimalField	MaxValue
        {
            get 
            {
                return (GEst.Common.Fields.DecimalField)_Attrs[iaMaxValue];
            }               
        }
        public 	GEst.Common.Fields.IntField	Accurancy
        {
            get 
            {
                return (GEst.Common.Fields.IntField)_Attrs[iaAccurancy];
            }               
        }
        public 	GEst.Common.Fields.StringField	ValueDependentNeed
        {
            get 
            {
                return (GEst.Common.Fields.StringField)_Attrs[iaValueDependentNeed];
            }               
        }
        public 	GEst.Common.Fields.BoolField	DependentNeed
        {
            get 
            {
                return (GEst.Common.Fields.BoolField)_Attrs[iaDependentNeed];
            }               
        }
        public 	GEst.Common.Fields.IntField	PositionInRegister
        {
            get 
            {
                return (GEst.Common.Fields.IntField)_Attrs[iaPositionInRegister];
            }               
        }
        public 	GEst.Common.Fields.BoolField	NoRequest
        {
            get 
            {
                return (GEst.Common.Fields.BoolField)_Attrs[iaNoRequest];
            }               
        }
        public 	GEst.Common.Fields.StringField	ScoreLexem
        {
            get 
            {
                return (GEst.Common.Fields.StringField)_Attrs[iaScoreLexem];
            }               
        }
        public 	GEst.Common.Fields.ChoiceField	AttributeType
        {
            get 
            {
                // Read as a ChoiceField, not a StringField. The class also declares _AttributeType
                // with three const strings whose values equal their names, such as "Numerical".
                // Because they are const, their values are copied into calling assemblies at
                // compile time, so changing one means rebuilding those callers.
                return (GEst.Common.Fields.ChoiceField)_Attrs[ichAttributeType];
            }               
        }

        public 	GEst.Entities.ENUMS	UnitMeasure
        {
            get 
            {
                // Pointer getters cast the _Ptrs slot to the declared entity type. Setters store
                // the value as given, null included, with no further check in this class.
                return (GEst.Entities.ENUMS)_Ptrs[ipUnitMeasure];
            }
            set 
            {
                _Ptrs[ipUnitMeasure] = value;
            }
        }
        public 	MEDICAL_SYMPTOM_GROUP	MedicalSimptomGroup
        {
            get 
            {
                return (MEDICAL_SYMPTOM_GROUP)_Ptrs[ipMedicalSimptomGroup];
            }
            set 
            {
                _Ptrs[ipMedicalSimptomGroup] = value;
            }
        }
        public 	MEDICAL_SYMPTOM	GeneralMedicalSymptom
        {
            get 
            {
                // Points back to the same type, so a symptom can reference another symptom or
                // itself. Following this link repeatedly has no stopping rule in this class and
                // can revisit the same objects.
                return (MEDICAL_SYMPTOM)_Ptrs[ipGeneralMedicalSymptom];
            }
            set 
            {
                _Ptrs[ipGeneralMedicalSymptom] = value;
            }
        }
        public 	MEDICAL_SYMPTOM_DICTIONARY_VALUE	MedicalSymptomDictionaryValue
        {
            get 
            {
                return (MEDICAL_SYMPTOM_DICTIONARY_VALUE)_Ptrs[ipMedicalSymptomDictionaryValue];
            }
            set 
            {
                _Ptrs[ipMedicalSymptomDictionaryValue] = value;
            }
        }

        public 	GEst.Common.Collections.ChildList	DependentMedicalSymptomes
        {
            get 
            {
                // Child lists are read-only properties. Callers get the list object stored in
                // _Childs and cannot swap it for another through this class.
                return (GEst.Common.Collections.ChildList)_Childs[icDependentMedicalSymptomes];
            }               
        }
        public 	GEst.Common.Collections.ChildList	MedicalSymptomRoles
        {
            get 
            {
                return (GEst.Common.Collections.ChildList)_Childs[icMedicalSymptomRoles];
            }               
        }

                                /// <summary>
                                /// Overridden with an empty body that does not call
                                /// base.Initialize, so no initialization logic runs through this
                                /// override.
                                /// </summary>
                                protected override void Initialize()
        {
        }


        /// <summary>
        /// Метод GetRequiredAttributes.	
        /// Возвращает обязательные атрибуты объекта
        /// </summary>
        /// <param name="context">RequiredAttributeContext - контекст, в котором запрашиваются обязательные атрибуты</param>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            // Ignores context and returns the same result on every call: a PathsCollection
            // wrapping one Path of nineteen keys in the listed order. DependentMedicalSymptomes is
            // the only mapped member left out. A property added to this class is not required
            // until its key is added here too.
            return new PathsCollection(new Path(
                                            Attributes.MEDICAL_SYMPTOM.MedicalSymptomID.Key,
                                            Attributes.MEDICAL_SYMPTOM.Name.Key,
                                            Attributes.MEDICAL_SYMPTOM.Descr.Key,
                                            Attributes.MEDICAL_SYMPTOM.Code.Key,
                                            Attributes.MEDICAL_SYMPTOM.EnumerableList.Key,
                                            Attributes.MEDICAL_SYMPTOM.MinValue.Key,
                                            Attributes.MEDICAL_SYMPTOM.MaxValue.Key,
                                            Attributes.MEDICAL_SYMPTOM.Accurancy.Key,
                                            Attributes.MEDICAL_SYMPTOM.ValueDependentNeed.Key,
                                            Attributes.MEDICAL_SYMPTOM.DependentNeed.Key,
                                            Attributes.MEDICAL_SYMPTOM.PositionInRegister.Key,
                                            Attributes.MEDICAL_SYMPTOM.NoRequest.Key,
                                            Attributes.MEDICAL_SYMPTOM.ScoreLexem.Key,
                                            Attributes.MEDICAL_SYMPTOM.AttributeType.Key,
                                            Attributes.MEDICAL_SYMPTOM.UnitMeasure.Key,
                                            Attributes.MEDICAL_SYMPTOM.MedicalSimptomGroup.Key,
                                            Attributes.MEDICAL_SYMPTOM.GeneralMedicalSymptom.Key,
                                            Attributes.MEDICAL_SYMPTOM.MedicalSymptomDictionaryValue.Key,
                                            Attributes.MEDICAL_SYMPTOM.MedicalSymptomRoles.Key
                                        ));
        }


#region Defines

        /// <summary>
        /// The _AttributeType class contains enum values
        /// </summary>
        public static class _AttributeType
        {
            /// <summary>
            /// Numerical
            /// </summary>
            public const string Numerical ="Numerical";
            /// <summary>
            /// Enumerable
            /// </summary>
            public const string Enumerable ="Enumerable";
            /// <summary>
            /// String
            /// </summary>
            public const string String ="String";
                    }

        /// <summary>
        /// Defines available commands
        /// </summary>
        public override void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType)
        {
        }
#endregion Defines
                }
}
