// Сгенерированная половина класса PATIENT_JOB: описание сущности, индексы узлов и шаги.
using GEst.Common;
using GEst.Common.Collections;
using GEst.Common.Fields;
using GEst.Description;
using GEst.Entities;
using GEst.Expression;

namespace RENMETRA.Entities
{
    public partial class PATIENT_JOB
    {
        /// <summary>
        /// Describes a patient's place of work. It has free-text workplace, occupation, division
        /// and address, begin and end dates, a CollaborationWork flag, JobType and DivisionType
        /// choices, and parents on PATIENT and, through WorkplaceDict, on WORKPLACE. Names are then
        /// resolved to static indexes, with one StepInt for each node.
        /// </summary>
        static readonly MetaObject od = new MetaObject(typeof(PATIENT_JOB), 127, "Места работы пациентов", null,
            NodeDescription.Key("PatientJobID", typeof(GuidField)),
            NodeDescription.Attr("WorkPlace", typeof(StringField)),
            NodeDescription.Attr("Occupation", typeof(StringField)),
            NodeDescription.Attr("BeginDate", typeof(DateTimeField)),
            NodeDescription.Attr("Division", typeof(StringField)),
            NodeDescription.Attr("Address", typeof(StringField)),
            NodeDescription.Attr("EndDate", typeof(DateTimeField)),
            NodeDescription.Attr("CollaborationWork", typeof(BoolField)),
            NodeDescription.Choice("JobType"),
            NodeDescription.Choice("DivisionType"),
            NodeDescription.Parent("Patient", "PATIENT"),
            NodeDescription.Parent("WorkplaceDict", "WORKPLACE"));

        /// <summary>
        /// Runs once during type initialization, after od above is built. WorkPlace, a string
        /// attribute, and WorkplaceDict, a parent, are distinct nodes with distinct indexes.
        /// </summary>
        protected static int iaPatientJobID = od.IndexOf("PatientJobID"),
            iaWorkPlace = od.IndexOf("WorkPlace"),
            iaOccupation = od.IndexOf("Occupation"),
            iaBeginDate = od.IndexOf("BeginDate"),
            iaDivision = od.IndexOf("Division"),
            iaAddress = od.IndexOf("Address"),
            iaEndDate = od.IndexOf("EndDate"),
            iaCollaborationWork = od.IndexOf("CollaborationWork"),
            ichJobType = od.IndexOf("JobType"),
            ichDivisionType = od.IndexOf("DivisionType"),
            ipPatient = od.IndexOf("Patient"),
            ipWorkplaceDict = od.IndexOf("WorkplaceDict");
        /// <summary>
        /// Same order as the index declarations above.
        /// </summary>
        protected static StepInt siaPatientJobID, siaWorkPlace, siaOccupation, siaBeginDate, siaDivision, siaAddress, siaEndDate, siaCollaborationWork, sichJobType, sichDivisionType, sipPatient, sipWorkplaceDict;
    }
}
