// Сгенерированная половина класса MEDICAL_SYMPTOM_DICTIONARY_VALUE: описание сущности, индексы узлов и шаги.
using GEst.Common;
using GEst.Common.Collections;
using GEst.Common.Fields;
using GEst.Description;
using GEst.Entities;
using GEst.Expression;

namespace RENMETRA.Entities
{
    public partial class MEDICAL_SYMPTOM_DICTIONARY_VALUE
    {
        /// <summary>
        /// Describes a value source for symptoms: a Guid key, Explanation, ValueAttributes and
        /// ValueFormat strings, and an Entities parent of type ENTITIES. MEDICAL_SYMPTOM refers to
        /// it through its MedicalSymptomDictionaryValue parent.
        /// </summary>
        static readonly MetaObject od = new MetaObject(typeof(MEDICAL_SYMPTOM_DICTIONARY_VALUE), 118, "Значения справочников симптомов", null,
            NodeDescription.Key("MedicalSymptomDictionaryValueID", typeof(GuidField)),
            NodeDescription.Attr("Explanation", typeof(StringField)),
            NodeDescription.Attr("ValueAttributes", typeof(StringField)),
            NodeDescription.Attr("ValueFormat", typeof(StringField)),
            NodeDescription.Parent("Entities", "ENTITIES"));

        /// <summary>
        /// Indexes are resolved by name against od during type initialization, which requires od to
        /// stay declared above in this file.
        /// </summary>
        protected static int iaMedicalSymptomDictionaryValueID = od.IndexOf("MedicalSymptomDictionaryValueID"),
            iaExplanation = od.IndexOf("Explanation"),
            iaValueAttributes = od.IndexOf("ValueAttributes"),
            iaValueFormat = od.IndexOf("ValueFormat"),
            ipEntities = od.IndexOf("Entities");
        protected static StepInt siaMedicalSymptomDictionaryValueID, siaExplanation, siaValueAttributes, siaValueFormat, sipEntities;
    }
}
