/*
 * Exposes a patient record's attributes as typed field objects, its links to related records as
 * settable parent properties, and its related collections as read-only child lists, each looked up
 * in the base object by a per-attribute index. A static constructor wraps those indices in StepInt
 * values once per type, and the parent and child accessors read the index back through the
 * wrapper's i member. CalculateAttribute derives the FIO value by joining the last, first and
 * father names. isNumeric is a standalone helper that tests whether text parses as a double.
 */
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
        /// <summary>
        /// Each field getter casts whatever DirectGetField returns for its index, so a field of
        /// another type under that index throws InvalidCastException, while a null result passes
        /// through as null.
        /// </summary>
        public GuidField PatientID
        {
            get
            {
                return (GuidField)this.DirectGetField(iaPatientID);
            }
        }
        public StringField FirstName
        {
            get
            {
                return (StringField)this.DirectGetField(iaFirstName);
            }
        }
        public StringField LastName
        {
            get
            {
                return (StringField)this.DirectGetField(iaLastName);
            }
        }
        public StringField FatherName
        {
            get
            {
                return (StringField)this.DirectGetField(iaFatherName);
            }
        }
        /// <summary>
        /// FIO is the value that CalculateAttribute writes, so reading it shows the name as of the
        /// last recalculation rather than the current name parts.
        /// </summary>
        public StringField FIO
        {
            get
            {
                return (StringField)this.DirectGetField(iacFIO);
            }
        }
        public DateTimeField Birthday
        {
            get
            {
                return (DateTimeField)this.DirectGetField(iaBirthday);
            }
        }
        public StringField UniqueId
        {
            get
            {
                return (StringField)this.DirectGetField(iaUniqueId);
            }
        }
        public ImageField Photo
        {
            get
            {
                return (ImageField)this.DirectGetField(iaPhoto);
            }
        }
        public StringField Inn
        {
            get
            {
                return (StringField)this.DirectGetField(iaInn);
            }
        }
        public StringField Snils
        {
            get
            {
                return (StringField)this.DirectGetField(iaSnils);
            }
        }
        public BoolField Isrefusenik
        {
            get
            {
                return (BoolField)this.DirectGetField(iaIsrefusenik);
            }
        }
        public ChoiceField Sex
        {
            get
            {
                return (ChoiceField)this.DirectGetField(ichSex);
            }
        }
        /// <summary>
        /// The getter and setter of each parent property go through the same wrapped index, which
        /// keeps reads and writes of one link on the same slot in the base object.
        /// </summary>
        public SOCIAL_STATUS SocialStatus
        {
            get
            {
                return (SOCIAL_STATUS)this.DirectGetParent(sipSocialStatus.i);
            }
            set
            {
                this.DirectSetParentIDAndObject(sipSocialStatus.i, value);
            }
        }
        public PATIENT_ADDRESS AddressReal
        {
            get
            {
                return (PATIENT_ADDRESS)this.DirectGetParent(sipAddressReal.i);
            }
            set
            {
                this.DirectSetParentIDAndObject(sipAddressReal.i, value);
            }
        }
        public PATIENT_ADDRESS AddressLegal
        {
            get
            {
                return (PATIENT_ADDRESS)this.DirectGetParent(sipAddressLegal.i);
            }
            set
            {
                this.DirectSetParentIDAndObject(sipAddressLegal.i, value);
            }
        }
        public BIRTHPLACE Birthplace
        {
            get
            {
                return (BIRTHPLACE)this.DirectGetParent(sipBirthplace.i);
            }
            set
            {
                this.DirectSetParentIDAndObject(sipBirthplace.i, value);
            }
        }
        /// <summary>
        /// Child collections have only getters, so the list object comes from DirectGetChild and
        /// cannot be replaced through this class.
        /// </summary>
        public ChildList PhoneNumbers
        {
            get
            {
                return (ChildList)this.DirectGetChild(sicPhoneNumbers.i);
            }
        }
        public ChildList PatientParents
        {
            get
            {
                return (ChildList)this.DirectGetChild(sicPatientParents.i);
            }
        }
        public ChildList PatientJobs
        {
            get
            {
                return (ChildList)this.DirectGetChild(sicPatientJobs.i);
            }
        }
        public ChildList MedicalRegistryRecords
        {
            get
            {
                return (ChildList)this.DirectGetChild(sicMedicalRegistryRecords.i);
            }
        }
        public ChildList PatientDocuments
        {
            get
            {
                return (ChildList)this.DirectGetChild(sicPatientDocuments.i);
            }
        }
        public ChildList PatientIdentificationHistorys
        {
            get
            {
                return (ChildList)this.DirectGetChild(sicPatientIdentificationHistorys.i);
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
        /// <summary>
        /// Static and independent of any patient instance; the parsed number is thrown away and
        /// only the success flag is returned.
        /// </summary>
        public static bool isNumeric(string value)
        {
            Double num;
            // NumberStyles.Any admits surrounding whitespace, a sign, thousands separators, a
            // decimal point, an exponent and a currency symbol, and the null provider means the
            // current culture decides the separators; a null or empty string gives false.
            return Double.TryParse(value, System.Globalization.NumberStyles.Any, null, out num);
        }
        /// <summary>
        /// Both arguments are ignored, so every call rebuilds FIO no matter which field or step
        /// triggered it.
        /// </summary>
        protected override void CalculateAttribute(IObjectField of, StepInt step)
        {
            // Parts are joined with single spaces in last, first, father order: last "A", first
            // "B" and father "C" give "A B C". A null part concatenates as an empty string, so a
            // missing father name leaves "A B " with a trailing space.
            this.FIO.SetValue(this.LastName.GetValue() + " " + this.FirstName.GetValue() + " " + this.FatherName.GetValue(), CheckModifedOption.CheckAndChange);
        }
        /// <summary>
        /// Runs once before the type is first used, so the StepInt wrappers read by the parent and
        /// child properties exist before any accessor needs them.
        /// </summary>
        static PATIENT()
        {
            // Each wrapper is built from the raw index of the same name without the leading s,
            // pairing every attribute with exactly one StepInt.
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
