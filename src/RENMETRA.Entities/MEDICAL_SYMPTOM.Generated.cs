// Сгенерированная половина класса MEDICAL_SYMPTOM: описание сущности, индексы узлов и шаги.
using GEst.Common;
using GEst.Common.Collections;
using GEst.Common.Fields;
using GEst.Description;
using GEst.Entities;
using GEst.Expression;

namespace RENMETRA.Entities
{
    public partial class MEDICAL_SYMPTOM
    {
        /// <summary>
        /// Describes a symptom. GeneralMedicalSymptom is a parent of the same MEDICAL_SYMPTOM type,
        /// and DependentMedicalSymptomes is the child collection joined on that link. Symptoms
        /// therefore form a tree inside one entity, with each row naming at most one general
        /// symptom. MinValue and MaxValue are DecimalFields and Accurancy is an IntField.
        /// AttributeType is a Choice node, UnitMeasure points to ENUMS, and
        /// MedicalSymptomDictionaryValue points to the entity that holds Explanation and
        /// ValueFormat.
        /// </summary>
        static readonly MetaObject od = new MetaObject(typeof(MEDICAL_SYMPTOM), 117, "Симптомы", null,
            NodeDescription.Key("MedicalSymptomID", typeof(GuidField)),
            NodeDescription.Attr("Name", typeof(StringField)),
            NodeDescription.Attr("Descr", typeof(StringField)),
            NodeDescription.Attr("Code", typeof(StringField)),
            NodeDescription.Attr("EnumerableList", typeof(StringField)),
            NodeDescription.Attr("MinValue", typeof(DecimalField)),
            NodeDescription.Attr("MaxValue", typeof(DecimalField)),
            NodeDescription.Attr("Accurancy", typeof(IntField)),
            NodeDescription.Attr("ValueDependentNeed", typeof(StringField)),
            NodeDescription.Attr("DependentNeed", typeof(BoolField)),
            NodeDescription.Attr("PositionInRegister", typeof(IntField)),
            NodeDescription.Attr("NoRequest", typeof(BoolField)),
            NodeDescription.Attr("ScoreLexem", typeof(StringField)),
            NodeDescription.Choice("AttributeType"),
            NodeDescription.Parent("UnitMeasure", "ENUMS"),
            NodeDescription.Parent("MedicalSimptomGroup", "MEDICAL_SYMPTOM_GROUP"),
            NodeDescription.Parent("GeneralMedicalSymptom", "MEDICAL_SYMPTOM"),
            NodeDescription.Parent("MedicalSymptomDictionaryValue", "MEDICAL_SYMPTOM_DICTIONARY_VALUE"),
            NodeDescription.Child("DependentMedicalSymptomes", "MEDICAL_SYMPTOM", "GeneralMedicalSymptom"),
            NodeDescription.Child("MedicalSymptomRoles", "MEDICAL_SYMPTOM_ROLE", "MedicalSymptom"));

        /// <summary>
        /// Indexes are resolved by node name against od. The names match the keys in
        /// Attributes.MEDICAL_SYMPTOM, spelling included, so renaming a node means changing both
        /// places. DependentMedicalSymptomes has an index here but no key there.
        /// </summary>
        protected static int iaMedicalSymptomID = od.IndexOf("MedicalSymptomID"),
            iaName = od.IndexOf("Name"),
            iaDescr = od.IndexOf("Descr"),
            iaCode = od.IndexOf("Code"),
            iaEnumerableList = od.IndexOf("EnumerableList"),
            iaMinValue = od.IndexOf("MinValue"),
            iaMaxValue = od.IndexOf("MaxValue"),
            iaAccurancy = od.IndexOf("Accurancy"),
            iaValueDependentNeed = od.IndexOf("ValueDependentNeed"),
            iaDependentNeed = od.IndexOf("DependentNeed"),
            iaPositionInRegister = od.IndexOf("PositionInRegister"),
            iaNoRequest = od.IndexOf("NoRequest"),
            iaScoreLexem = od.IndexOf("ScoreLexem"),
            ichAttributeType = od.IndexOf("AttributeType"),
            ipUnitMeasure = od.IndexOf("UnitMeasure"),
            ipMedicalSimptomGroup = od.IndexOf("MedicalSimptomGroup"),
            ipGeneralMedicalSymptom = od.IndexOf("GeneralMedicalSymptom"),
            ipMedicalSymptomDictionaryValue = od.IndexOf("MedicalSymptomDictionaryValue"),
            icDependentMedicalSymptomes = od.IndexOf("DependentMedicalSymptomes"),
            icMedicalSymptomRoles = od.IndexOf("MedicalSymptomRoles");
        /// <summary>
        /// One StepInt per index, in the same order and named with an s prefix.
        /// </summary>
        protected static StepInt siaMedicalSymptomID, siaName, siaDescr, siaCode, siaEnumerableList, siaMinValue, siaMaxValue, siaAccurancy, siaValueDependentNeed, siaDependentNeed, siaPositionInRegister, siaNoRequest, siaScoreLexem, sichAttributeType, sipUnitMeasure, sipMedicalSimptomGroup, sipGeneralMedicalSymptom, sipMedicalSymptomDictionaryValue, sicDependentMedicalSymptomes, sicMedicalSymptomRoles;
    }
}
