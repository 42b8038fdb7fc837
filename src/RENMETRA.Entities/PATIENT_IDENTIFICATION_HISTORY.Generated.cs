// Сгенерированная половина класса PATIENT_IDENTIFICATION_HISTORY: описание сущности, индексы узлов и шаги.
using GEst.Common;
using GEst.Common.Collections;
using GEst.Common.Fields;
using GEst.Description;
using GEst.Entities;
using GEst.Expression;

namespace RENMETRA.Entities
{
    public partial class PATIENT_IDENTIFICATION_HISTORY
    {
        /// <summary>
        /// Describes an entry in the history of a patient's identity data. It has name parts, a
        /// birthday, Inn and Snils strings, a ChangeDate, an IndexI integer, a StatusRefuznik flag
        /// and a Sex choice, and is tied to a PATIENT and a USERS record through parents. Node
        /// names are resolved to static indexes and paired with StepInt slots in the order
        /// declared.
        /// </summary>
        static readonly MetaObject od = new MetaObject(typeof(PATIENT_IDENTIFICATION_HISTORY), 126, "Истории удостоверений", null,
            NodeDescription.Key("PatientIdentificationHistoryID", typeof(GuidField)),
            NodeDescription.Attr("FirstName", typeof(StringField)),
            NodeDescription.Attr("LastName", typeof(StringField)),
            NodeDescription.Attr("FatherName", typeof(StringField)),
            NodeDescription.Attr("Birthday", typeof(DateTimeField)),
            NodeDescription.Attr("Inn", typeof(StringField)),
            NodeDescription.Attr("Snils", typeof(StringField)),
            NodeDescription.Attr("ChangeDate", typeof(DateTimeField)),
            NodeDescription.Attr("IndexI", typeof(IntField)),
            NodeDescription.Attr("StatusRefuznik", typeof(BoolField)),
            NodeDescription.Choice("Sex"),
            NodeDescription.Parent("Users", "USERS"),
            NodeDescription.Parent("Patient", "PATIENT"));

        /// <summary>
        /// Each name passed to IndexOf must match a node name in od exactly; od is declared first
        /// so it exists when these initializers run. ichSex is the only choice index here.
        /// </summary>
        protected static int iaPatientIdentificationHistoryID = od.IndexOf("PatientIdentificationHistoryID"),
            iaFirstName = od.IndexOf("FirstName"),
            iaLastName = od.IndexOf("LastName"),
            iaFatherName = od.IndexOf("FatherName"),
            iaBirthday = od.IndexOf("Birthday"),
            iaInn = od.IndexOf("Inn"),
            iaSnils = od.IndexOf("Snils"),
            iaChangeDate = od.IndexOf("ChangeDate"),
            iaIndexI = od.IndexOf("IndexI"),
            iaStatusRefuznik = od.IndexOf("StatusRefuznik"),
            ichSex = od.IndexOf("Sex"),
            ipUsers = od.IndexOf("Users"),
            ipPatient = od.IndexOf("Patient");
        /// <summary>
        /// The step slots mirror the index list one for one, each name prefixed with s.
        /// </summary>
        protected static StepInt siaPatientIdentificationHistoryID, siaFirstName, siaLastName, siaFatherName, siaBirthday, siaInn, siaSnils, siaChangeDate, siaIndexI, siaStatusRefuznik, sichSex, sipUsers, sipPatient;
    }
}
