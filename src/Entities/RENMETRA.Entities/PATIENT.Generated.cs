// Сгенерированная половина класса PATIENT: описание сущности, индексы узлов и шаги.
using GEst.Common;
using GEst.Common.Collections;
using GEst.Common.Fields;
using GEst.Description;
using GEst.Entities;
using GEst.Expression;

namespace RENMETRA.Entities
{
    public partial class PATIENT
    {
        /// <summary>
        /// Describes a patient. The key PatientID sits in the middle of the list rather than first.
        /// FIO is a Calc node, Sex is a Choice node and Photo is an ImageField. AddressReal and
        /// AddressLegal are two distinct parents of the same PATIENT_ADDRESS type. Job is a single
        /// PATIENT_JOB parent kept alongside the PatientJobs child collection, which is joined on
        /// that entity's Patient link. Five more child collections are joined on Patient the same
        /// way.
        /// </summary>
        static readonly MetaObject od = new MetaObject(typeof(PATIENT), 123, "Пациенты", null,
            NodeDescription.Calc("FIO", typeof(StringField)),
            NodeDescription.Attr("PhoneNumbersString", typeof(StringField)),
            NodeDescription.Attr("Collaboration", typeof(StringField)),
            NodeDescription.Parent("Job", "PATIENT_JOB"),
            NodeDescription.Attr("Birthday", typeof(DateTimeField)),
            NodeDescription.Attr("UniqueId", typeof(StringField)),
            NodeDescription.Key("PatientID", typeof(GuidField)),
            NodeDescription.Attr("FirstName", typeof(StringField)),
            NodeDescription.Attr("LastName", typeof(StringField)),
            NodeDescription.Attr("FatherName", typeof(StringField)),
            NodeDescription.Child("PatientIdentificationHistorys", "PATIENT_IDENTIFICATION_HISTORY", "Patient"),
            NodeDescription.Parent("Birthplace", "BIRTHPLACE"),
            NodeDescription.Child("PhoneNumbers", "PHONE_NUMBER", "Patient"),
            NodeDescription.Child("PatientParents", "PATIENT_PARENTS", "Patient"),
            NodeDescription.Child("PatientJobs", "PATIENT_JOB", "Patient"),
            NodeDescription.Child("MedicalRegistryRecords", "MEDICAL_REGISTRY_RECORD", "Patient"),
            NodeDescription.Child("PatientDocuments", "PATIENT_DOCUMENT", "Patient"),
            NodeDescription.Attr("Photo", typeof(ImageField)),
            NodeDescription.Attr("Inn", typeof(StringField)),
            NodeDescription.Attr("Snils", typeof(StringField)),
            NodeDescription.Attr("Isrefusenik", typeof(BoolField)),
            NodeDescription.Choice("Sex"),
            NodeDescription.Parent("SocialStatus", "SOCIAL_STATUS"),
            NodeDescription.Parent("AddressReal", "PATIENT_ADDRESS"),
            NodeDescription.Parent("AddressLegal", "PATIENT_ADDRESS"));

        /// <summary>
        /// Each index is resolved by node name against od, so reordering the description needs no
        /// change here, but renaming a node does. iacFIO and iaFIO both look up FIO and so hold the
        /// same index. od must stay declared above in this file for these initializers to see it.
        /// </summary>
        protected static int iacFIO = od.IndexOf("FIO"),
            iaPhoneNumbersString = od.IndexOf("PhoneNumbersString"),
            iaCollaboration = od.IndexOf("Collaboration"),
            ipJob = od.IndexOf("Job"),
            iaFIO = od.IndexOf("FIO"),
            iaBirthday = od.IndexOf("Birthday"),
            iaUniqueId = od.IndexOf("UniqueId"),
            iaPatientID = od.IndexOf("PatientID"),
            iaFirstName = od.IndexOf("FirstName"),
            iaLastName = od.IndexOf("LastName"),
            iaFatherName = od.IndexOf("FatherName"),
            icPatientIdentificationHistorys = od.IndexOf("PatientIdentificationHistorys"),
            ipBirthplace = od.IndexOf("Birthplace"),
            icPhoneNumbers = od.IndexOf("PhoneNumbers"),
            icPatientParents = od.IndexOf("PatientParents"),
            icPatientJobs = od.IndexOf("PatientJobs"),
            icMedicalRegistryRecords = od.IndexOf("MedicalRegistryRecords"),
            icPatientDocuments = od.IndexOf("PatientDocuments"),
            iaPhoto = od.IndexOf("Photo"),
            iaInn = od.IndexOf("Inn"),
            iaSnils = od.IndexOf("Snils"),
            iaIsrefusenik = od.IndexOf("Isrefusenik"),
            ichSex = od.IndexOf("Sex"),
            ipSocialStatus = od.IndexOf("SocialStatus"),
            ipAddressReal = od.IndexOf("AddressReal"),
            ipAddressLegal = od.IndexOf("AddressLegal");
        /// <summary>
        /// One StepInt per index field, named with an s prefix. FIO gets two of them, siacFIO and
        /// siaFIO, matching its two indexes.
        /// </summary>
        protected static StepInt siacFIO, siaPhoneNumbersString, siaCollaboration, sipJob, siaFIO, siaBirthday, siaUniqueId, siaPatientID, siaFirstName, siaLastName, siaFatherName, sicPatientIdentificationHistorys, sipBirthplace, sicPhoneNumbers, sicPatientParents, sicPatientJobs, sicMedicalRegistryRecords, sicPatientDocuments, siaPhoto, siaInn, siaSnils, siaIsrefusenik, sichSex, sipSocialStatus, sipAddressReal, sipAddressLegal;
    }
}
