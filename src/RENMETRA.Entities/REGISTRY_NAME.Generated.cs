// Сгенерированная половина класса REGISTRY_NAME: описание сущности, индексы узлов, шаги и конструкторы.
using GEst.Common;
using GEst.Common.Collections;
using GEst.Common.Fields;
using GEst.Description;
using GEst.Entities;
using GEst.Expression;

namespace RENMETRA.Entities
{
    public partial class REGISTRY_NAME
    {
        /// <summary>
        /// Static description with a Guid key, two string attributes and two Child nodes,
        /// MEDICAL_SYMPTOM_GROUP and REGISTRY_NAME_LINK_ROLES, each declared with "RegistryName" as
        /// its third argument.
        /// </summary>
        static readonly MetaObject od59484024_165e_491c_899d_56999e093b88 = new MetaObject(typeof(REGISTRY_NAME), 138, "Реестры", null,
            NodeDescription.Key("RegistryNameID", typeof(GuidField)),
            NodeDescription.Attr("Name", typeof(StringField)),
            NodeDescription.Attr("PatientFilter", typeof(StringField)),
            NodeDescription.Child("MedicalSymptomGroups", "MEDICAL_SYMPTOM_GROUP", "RegistryName"),
            NodeDescription.Child("Roles", "REGISTRY_NAME_LINK_ROLES", "RegistryName"));

        /// <summary>
        /// Indexes are resolved once through the suffixed description field, which precedes them in
        /// this file and so is already assigned. icMedicalSymptomGroups and icRoles point at the
        /// two Child nodes, and each string must match a node name above.
        /// </summary>
        protected static int iaRegistryNameID = od59484024_165e_491c_899d_56999e093b88.IndexOf("RegistryNameID"),
            iaName = od59484024_165e_491c_899d_56999e093b88.IndexOf("Name"),
            iaPatientFilter = od59484024_165e_491c_899d_56999e093b88.IndexOf("PatientFilter"),
            icMedicalSymptomGroups = od59484024_165e_491c_899d_56999e093b88.IndexOf("MedicalSymptomGroups"),
            icRoles = od59484024_165e_491c_899d_56999e093b88.IndexOf("Roles");
        protected static StepInt siaRegistryNameID, siaName, siaPatientFilter, sicMedicalSymptomGroups, sicRoles;

        public REGISTRY_NAME() { }
        protected REGISTRY_NAME(IObjectDescription od, Apartment apartment, object pkValue, KernelId kernelId) : base(od, apartment, pkValue, kernelId) { }
        /// <summary>
        /// Same as the four-argument constructor, with KernelId.Simple passed to the base in place
        /// of an explicit kernel id.
        /// </summary>
        protected REGISTRY_NAME(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue, KernelId.Simple) { }
    }
}
