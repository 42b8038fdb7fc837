using System;
using System.Data;
using RENMETRA;
using RENMETRA.Entities;
using GEst.Common;
using GEst.Common.Collections;
using GEst.Common.Fields;
using GEst.Description;
using GEst.Expression;
using GEst;

namespace RENMETRA.Entities
{
    [Serializable()]
    public partial class PATIENT : RENMETRADataObject
    {
        protected override GEst.Common.BaseObject KernelGetObject(GEst.Description.IObjectDescription od, GEst.Common.Apartment apartment, object pkValue, GEst.Common.KernelId kernelId)
        {
            return null;
        }
        protected override GEst.Common.BaseObject KernelGetObject()
        {
            return null;
        }
        public GuidField PatientID
        {
            get
            {
                return null;
            }
        }
        public StringField FirstName
        {
            get
            {
                return null;
            }
        }
        public StringField LastName
        {
            get
            {
                return null;
            }
        }
        public StringField FatherName
        {
            get
            {
                return null;
            }
        }
        public StringField FIO
        {
            get
            {
                return null;
            }
        }
        public DateTimeField Birthday
        {
            get
            {
                return null;
            }
        }
        public StringField UniqueId
        {
            get
            {
                return null;
            }
        }
        public ImageField Photo
        {
            get
            {
                return null;
            }
        }
        public StringField Inn
        {
            get
            {
                return null;
            }
        }
        public StringField Snils
        {
            get
            {
                return null;
            }
        }
        public BoolField Isrefusenik
        {
            get
            {
                return null;
            }
        }
        public ChoiceField Sex
        {
            get
            {
                return null;
            }
        }
        public SOCIAL_STATUS SocialStatus
        {
            get
            {
                return null;
            }
            set
            {
            }
        }
        public PATIENT_ADDRESS AddressReal
        {
            get
            {
                return null;
            }
            set
            {
            }
        }
        public PATIENT_ADDRESS AddressLegal
        {
            get
            {
                return null;
            }
            set
            {
            }
        }
        public BIRTHPLACE Birthplace
        {
            get
            {
                return null;
            }
            set
            {
            }
        }
        public ChildList PhoneNumbers
        {
            get
            {
                return null;
            }
        }
        public ChildList PatientParents
        {
            get
            {
                return null;
            }
        }
        public ChildList PatientJobs
        {
            get
            {
                return null;
            }
        }
        public ChildList MedicalRegistryRecords
        {
            get
            {
                return null;
            }
        }
        public ChildList PatientDocuments
        {
            get
            {
                return null;
            }
        }
        public ChildList PatientIdentificationHistorys
        {
            get
            {
                return null;
            }
        }
        protected override void Initialize()
        {
        }
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            return null;
        }
        protected override ValidateErrorsCollection InternalValidate()
        {
            return null;
        }
        public static bool isNumeric(string value)
        {
            Double num;
            Boolean isNum;
            isNum = Double.TryParse(value, System.Globalization.NumberStyles.Any, null, out num);
            return isNum;
        }
        protected override void CalculateAttribute(IObjectField of, StepInt step)
        {
            this.FIO.SetValue(this.LastName.GetValue() + " " + this.FirstName.GetValue() + " " + this.FatherName.GetValue(), CheckModifedOption.CheckAndChange);
        }
        static PATIENT()
        {
            siacFIO = new GEst.Expression.StepInt(iacFIO);
            siaPhoneNumbersString = new GEst.Expression.StepInt(iaPhoneNumbersString);
            siaCollaboration = new GEst.Expression.StepInt(iaCollaboration);
            sipJob = new GEst.Expression.StepInt(ipJob);
            siaFIO = new GEst.Expression.StepInt(iaFIO);
            siaBirthday = new GEst.Expression.StepInt(iaBirthday);
            siaUniqueId = new GEst.Expression.StepInt(iaUniqueId);
            siaPatientID = new GEst.Expression.StepInt(iaPatientID);
            siaFirstName = new GEst.Expression.StepInt(iaFirstName);
            siaLastName = new GEst.Expression.StepInt(iaLastName);
            siaFatherName = new GEst.Expression.StepInt(iaFatherName);
            sicPatientIdentificationHistorys = new GEst.Expression.StepInt(icPatientIdentificationHistorys);
            sipBirthplace = new GEst.Expression.StepInt(ipBirthplace);
            sicPhoneNumbers = new GEst.Expression.StepInt(icPhoneNumbers);
            sicPatientParents = new GEst.Expression.StepInt(icPatientParents);
            sicPatientJobs = new GEst.Expression.StepInt(icPatientJobs);
            sicMedicalRegistryRecords = new GEst.Expression.StepInt(icMedicalRegistryRecords);
            sicPatientDocuments = new GEst.Expression.StepInt(icPatientDocuments);
            siaPhoto = new GEst.Expression.StepInt(iaPhoto);
            siaInn = new GEst.Expression.StepInt(iaInn);
            siaSnils = new GEst.Expression.StepInt(iaSnils);
            siaIsrefusenik = new GEst.Expression.StepInt(iaIsrefusenik);
            sichSex = new GEst.Expression.StepInt(ichSex);
            sipSocialStatus = new GEst.Expression.StepInt(ipSocialStatus);
            sipAddressReal = new GEst.Expression.StepInt(ipAddressReal);
            sipAddressLegal = new GEst.Expression.StepInt(ipAddressLegal);
        }

        public static class _Sex
        {
            static _Sex()
            {
            }
        }
    }
}
