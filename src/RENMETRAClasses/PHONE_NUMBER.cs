/*
 * Defines a patient's phone number entity: a Guid key, the number text, the date it was added, two
 * choice nodes and a parent link to PATIENT. A static MetaObject is built first, the index fields
 * look up each node in it by name, and the static constructor wraps every index in a StepInt.
 * Typed properties cast the iField entries at those indices, while Patient goes through
 * GetRelatedParent and SetRelatedParent.
 */
using System;
using VCLib.Entities;
using System.Data.SqlClient;
using GEst.Entities;
using GEst.Description;
using VCLib;
using GEst.Common;
using GEst.Common.Collections;
using GEst.Common.Fields;
using GEst.Expression;
using VCLib.Entities;



namespace RENMETRA.Entities
{
    #region class PHONE_NUMBER

    [Serializable]
    public class PHONE_NUMBER : RENMETRADataObject
    {
        // Описание сущности, индексы узлов и шаги
        static readonly MetaObject od = new MetaObject(typeof(PHONE_NUMBER), 130, "Телефоны", null,
            NodeDescription.Key("PhoneNumberID", typeof(GuidField)),
            NodeDescription.Attr("Number", typeof(StringField)),
            NodeDescription.Attr("AddedDate", typeof(DateTimeField)),
            NodeDescription.Choice("PhoneType"),
            NodeDescription.Choice("AddedBy"),
            NodeDescription.Parent("Patient", "PATIENT"));

        protected static int iaPhoneNumberID = od.IndexOf("PhoneNumberID"),
            iaNumber = od.IndexOf("Number"),
            iaAddedDate = od.IndexOf("AddedDate"),
            ichPhoneType = od.IndexOf("PhoneType"),
            ichAddedBy = od.IndexOf("AddedBy"),
            ipPatient = od.IndexOf("Patient");
        protected static StepInt siaPhoneNumberID, siaNumber, siaAddedDate, sichPhoneType, sichAddedBy, sipPatient;

        protected override GEst.Common.BaseObject KernelGetObject()
        {
            return KernelFactory.GetObject(InitializeDescription(), this, GetLastValue(), KernelId);
        }
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue, KernelId kernelId)
        {
            return KernelFactory.GetObject(od, apartment, pkValue, kernelId);
        }
        /// <summary>
        /// Read from idField, not from iField at iaPhoneNumberID.
        /// </summary>
        public GuidField PhoneNumberID
        {
            get
            {
                return (GuidField)idField;
            }
        }

        public StringField Number
        {
            get
            {
                return (StringField)iField[iaNumber];
            }
        }

        public DateTimeField AddedDate
        {
            get
            {
                return (DateTimeField)iField[iaAddedDate];
            }
        }

        public ChoiceField PhoneType
        {
            get
            {
                return (ChoiceField)iField[ichPhoneType];
            }
        }

        public ChoiceField AddedBy
        {
            get
            {
                return (ChoiceField)iField[ichAddedBy];
            }
        }

        public PATIENT Patient
        {
            get
            {
                return (PATIENT)GetRelatedParent(ipPatient);
            }
            set
            {
                SetRelatedParent(ipPatient, value);
            }
        }
        /// <summary>
        /// The nested static classes _PhoneType and _AddedBy are named after the two choice nodes
        /// and declare no members.
        /// </summary>
        public static class _PhoneType
        {
        }
        public static class _AddedBy
        {
        }

        /// <summary>
        /// This body runs after the static index initializers above, so each StepInt wraps an index
        /// already read from od.
        /// </summary>
        static PHONE_NUMBER()
        {
            siaPhoneNumberID = new StepInt(iaPhoneNumberID);

            siaNumber = new StepInt(iaNumber);

            siaAddedDate = new StepInt(iaAddedDate);

            sichPhoneType = new StepInt(ichPhoneType);

            sichAddedBy = new StepInt(ichAddedBy);

            sipPatient = new StepInt(ipPatient);
        }
    }
    #endregion class PHONE_NUMBER
}
