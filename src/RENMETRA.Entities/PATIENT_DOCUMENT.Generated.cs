// Сгенерированная половина класса PATIENT_DOCUMENT: описание сущности, индексы узлов и шаги.
using GEst.Common;
using GEst.Common.Collections;
using GEst.Common.Fields;
using GEst.Description;
using GEst.Entities;
using GEst.Expression;

namespace RENMETRA.Entities
{
    public partial class PATIENT_DOCUMENT
    {
        /// <summary>
        /// Describes patient documents. It passes the FILE entity description as the fourth
        /// argument, where most entities here pass null, and adds a Patient parent, a creation
        /// date, a document name and a Creator parent on USERS.
        /// </summary>
        static readonly MetaObject od = new MetaObject(typeof(PATIENT_DOCUMENT), 125, "Документы пациентов", MetaObject.Of(typeof(VCLib.Entities.FILE)),
            NodeDescription.Parent("Patient", "PATIENT"),
            NodeDescription.Attr("DateCreate", typeof(DateTimeField)),
            NodeDescription.Attr("NameDoc", typeof(StringField)),
            NodeDescription.Parent("Creator", "USERS"));

        /// <summary>
        /// Resolved by name once at type initialization, after od above.
        /// </summary>
        protected static int ipPatient = od.IndexOf("Patient"),
            iaDateCreate = od.IndexOf("DateCreate"),
            iaNameDoc = od.IndexOf("NameDoc"),
            ipCreator = od.IndexOf("Creator");
        protected static StepInt sipPatient, siaDateCreate, siaNameDoc, sipCreator;
    }
}
