// Сгенерированная половина класса RENMETRA_RECORD_DOCUMENT: описание сущности, индексы узлов и шаги.
using GEst.Common;
using GEst.Common.Collections;
using GEst.Common.Fields;
using GEst.Description;
using GEst.Entities;
using GEst.Expression;

namespace RENMETRA.Entities
{
    public partial class RENMETRA_RECORD_DOCUMENT
    {
        /// <summary>
        /// Describes documents attached to a MEDICAL_REGISTRY_RECORD, built on the FILE entity
        /// description passed as the fourth argument, as in PATIENT_DOCUMENT. It adds a creation
        /// date, a document name and a Creator parent on USERS, and resolves these names to indexes
        /// and StepInt slots.
        /// </summary>
        static readonly MetaObject od = new MetaObject(typeof(RENMETRA_RECORD_DOCUMENT), 141, "Документы записей реестров", MetaObject.Of(typeof(VCLib.Entities.FILE)),
            NodeDescription.Attr("DateCreate", typeof(DateTimeField)),
            NodeDescription.Attr("NameDoc", typeof(StringField)),
            NodeDescription.Parent("Creator", "USERS"),
            NodeDescription.Parent("MedicalRegistryRecord", "MEDICAL_REGISTRY_RECORD"));

        /// <summary>
        /// Runs after od is initialized, because od is declared first in the file.
        /// </summary>
        protected static int iaDateCreate = od.IndexOf("DateCreate"),
            iaNameDoc = od.IndexOf("NameDoc"),
            ipCreator = od.IndexOf("Creator"),
            ipMedicalRegistryRecord = od.IndexOf("MedicalRegistryRecord");
        protected static StepInt siaDateCreate, siaNameDoc, sipCreator, sipMedicalRegistryRecord;
    }
}
