// Сгенерированная половина класса MEDICAL_SYMPTOM_GROUP: описание сущности, индексы узлов и шаги.
using GEst.Common;
using GEst.Common.Collections;
using GEst.Common.Fields;
using GEst.Description;
using GEst.Entities;
using GEst.Expression;

namespace RENMETRA.Entities
{
    public partial class MEDICAL_SYMPTOM_GROUP
    {
        /// <summary>
        /// Describes the symptom-group entity to the GEst metadata layer, then turns each named
        /// node into a static index and a StepInt slot. The MetaObject lists plain attributes, a
        /// Guid key, two parent links and three child lists. ParentID and the Children list, which
        /// points back through ParentID, link groups to other groups of the same type. The index
        /// fields below resolve names against od once, when the type is initialized.
        /// </summary>
        static readonly MetaObject od = new MetaObject(typeof(MEDICAL_SYMPTOM_GROUP), 119, "Группы симптомов", null,
            NodeDescription.Attr("LeftIndex", typeof(IntField)),
            NodeDescription.Attr("RightIndex", typeof(IntField)),
            NodeDescription.Attr("TreeLevel", typeof(IntField)),
            NodeDescription.Attr("Name", typeof(StringField)),
            NodeDescription.Key("MedicalSymptomGroupID", typeof(GuidField)),
            NodeDescription.Attr("SortIndex", typeof(IntField)),
            NodeDescription.Parent("ParentID", "MEDICAL_SYMPTOM_GROUP"),
            NodeDescription.Parent("RegistryName", "REGISTRY_NAME"),
            NodeDescription.Child("Children", "MEDICAL_SYMPTOM_GROUP", "ParentID"),
            NodeDescription.Child("MedicalSymptomes", "MEDICAL_SYMPTOM", "MedicalSimptomGroup"),
            NodeDescription.Child("MedicalSymptomResults", "MEDICAL_SYMPTOM_RESULT", "MedicalSymptomGroupResult"));

        /// <summary>
        /// Static initializers run in textual order within a file, so od must stay declared above
        /// these lookups; moved below, od would still be null when IndexOf is called. Each name
        /// passed here must match a node name in od.
        /// </summary>
        protected static int iaLeftIndex = od.IndexOf("LeftIndex"),
            iaRightIndex = od.IndexOf("RightIndex"),
            iaTreeLevel = od.IndexOf("TreeLevel"),
            iaName = od.IndexOf("Name"),
            iaMedicalSymptomGroupID = od.IndexOf("MedicalSymptomGroupID"),
            iaSortIndex = od.IndexOf("SortIndex"),
            ipParentID = od.IndexOf("ParentID"),
            ipRegistryName = od.IndexOf("RegistryName"),
            icChildren = od.IndexOf("Children"),
            icMedicalSymptomes = od.IndexOf("MedicalSymptomes"),
            icMedicalSymptomResults = od.IndexOf("MedicalSymptomResults");
        /// <summary>
        /// One StepInt for each index field, named by putting s in front of it.
        /// </summary>
        protected static StepInt siaLeftIndex, siaRightIndex, siaTreeLevel, siaName, siaMedicalSymptomGroupID, siaSortIndex, sipParentID, sipRegistryName, sicChildren, sicMedicalSymptomes, sicMedicalSymptomResults;
    }
}
