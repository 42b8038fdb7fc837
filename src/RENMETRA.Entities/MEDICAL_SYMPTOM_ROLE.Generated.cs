// Сгенерированная половина класса MEDICAL_SYMPTOM_ROLE: описание сущности, индексы узлов и шаги.
using GEst.Common;
using GEst.Common.Collections;
using GEst.Common.Fields;
using GEst.Description;
using GEst.Entities;
using GEst.Expression;

namespace RENMETRA.Entities
{
    public partial class MEDICAL_SYMPTOM_ROLE
    {
        /// <summary>
        /// Describes a link entity that joins one MEDICAL_SYMPTOM with one ROLES record through two
        /// parent nodes and a Guid key, then resolves those three names to indexes and StepInt
        /// slots.
        /// </summary>
        static readonly MetaObject od = new MetaObject(typeof(MEDICAL_SYMPTOM_ROLE), 121, "Роли симптомов", null,
            NodeDescription.Key("MedicalSymptomRoleID", typeof(GuidField)),
            NodeDescription.Parent("MedicalSymptom", "MEDICAL_SYMPTOM"),
            NodeDescription.Parent("Roles", "ROLES"));

        /// <summary>
        /// od is already built when these lookups run because it is declared earlier in the file.
        /// </summary>
        protected static int iaMedicalSymptomRoleID = od.IndexOf("MedicalSymptomRoleID"),
            ipMedicalSymptom = od.IndexOf("MedicalSymptom"),
            ipRoles = od.IndexOf("Roles");
        protected static StepInt siaMedicalSymptomRoleID, sipMedicalSymptom, sipRoles;
    }
}
