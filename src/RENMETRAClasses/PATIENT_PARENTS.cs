/*
 * Defines the entity for a patient's parent: a Guid key, name, birthday and contact attributes,
 * and parent links to an ENUMS entity and to PATIENT. The static MetaObject is built first,
 * because static field initializers run in textual order; the index fields then read each node's
 * position from it by name. The static constructor wraps every index in a StepInt. Each property
 * either casts the iField entry at its index or goes through GetRelatedParent and
 * SetRelatedParent, so the index fields are what tie a property to its node.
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
    #region class PATIENT_PARENTS

    [Serializable]
    public class PATIENT_PARENTS : RENMETRADataObject
    {
        // Описание сущности, индексы узлов и шаги
        static readonly MetaObject od = new MetaObject(typeof(PATIENT_PARENTS), 128, "Родители пациентов", null,
            NodeDescription.Key("PatientParentsID", typeof(GuidField)),
            NodeDescription.Attr("FirstName", typeof(StringField)),
            NodeDescription.Attr("LastName", typeof(StringField)),
            NodeDescription.Attr("FatherName", typeof(StringField)),
            NodeDescription.Attr("Birthday", typeof(DateTimeField)),
            NodeDescription.Attr("MobilePhone", typeof(StringField)),
            NodeDescription.Attr("Email", typeof(StringField)),
            NodeDescription.Parent("Filiation", "ENUMS"),
            NodeDescription.Parent("Patient", "PATIENT"));

        /// <summary>
        /// Each string repeats a node name from the descriptor above, so renaming a node means
        /// changing the matching IndexOf call as well.
        /// </summary>
        protected static int iaPatientParentsID = od.IndexOf("PatientParentsID"),
            iaFirstName = od.IndexOf("FirstName"),
            iaLastName = od.IndexOf("LastName"),
            iaFatherName = od.IndexOf("FatherName"),
            iaBirthday = od.IndexOf("Birthday"),
            iaMobilePhone = od.IndexOf("MobilePhone"),
            iaEmail = od.IndexOf("Email"),
            ipFiliation = od.IndexOf("Filiation"),
            ipPatient = od.IndexOf("Patient");
        protected static StepInt siaPatientParentsID, siaFirstName, siaLastName, siaFatherName, siaBirthday, siaMobilePhone, siaEmail, sipFiliation, sipPatient;

        protected override GEst.Common.BaseObject KernelGetObject()
        {
            return KernelFactory.GetObject(InitializeDescription(), this, GetLastValue(), KernelId);
        }
        /// <summary>
        /// Forwards its arguments unchanged; the od parameter hides the static descriptor inside
        /// this method.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue, KernelId kernelId)
        {
            return KernelFactory.GetObject(od, apartment, pkValue, kernelId);
        }
        /// <summary>
        /// The key is read from idField rather than from iField, so this property does not use
        /// iaPatientParentsID.
        /// </summary>
        public GuidField PatientParentsID
        {
            get
            {
                return (GuidField)idField;
            }
        }

        /// <summary>
        /// The new modifier marks this as hiding any inherited FirstName; a reference typed as the
        /// base class does not reach this property.
        /// </summary>
        public new StringField FirstName
        {
            get
            {
                return (StringField)iField[iaFirstName];
            }
        }

        /// <summary>
        /// Hides an inherited LastName in the same way as FirstName.
        /// </summary>
        public new StringField LastName
        {
            get
            {
                return (StringField)iField[iaLastName];
            }
        }

        public StringField FatherName
        {
            get
            {
                return (StringField)iField[iaFatherName];
            }
        }

        public DateTimeField Birthday
        {
            get
            {
                return (DateTimeField)iField[iaBirthday];
            }
        }

        public StringField MobilePhone
        {
            get
            {
                return (StringField)iField[iaMobilePhone];
            }
        }

        public StringField Email
        {
            get
            {
                return (StringField)iField[iaEmail];
            }
        }

        /// <summary>
        /// Filiation is a parent link to an ENUMS entity, so it returns a related object rather
        /// than a field value.
        /// </summary>
        public ENUMS Filiation
        {
            get
            {
                return (ENUMS)GetRelatedParent(ipFiliation);
            }
            set
            {
                SetRelatedParent(ipFiliation, value);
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
        /// Each StepInt wraps the index of one node, and those indices are already set because the
        /// initializers run before this body.
        /// </summary>
        static PATIENT_PARENTS()
        {
            siaPatientParentsID = new StepInt(iaPatientParentsID);

            siaFirstName = new StepInt(iaFirstName);

            siaLastName = new StepInt(iaLastName);

            siaFatherName = new StepInt(iaFatherName);

            siaBirthday = new StepInt(iaBirthday);

            siaMobilePhone = new StepInt(iaMobilePhone);

            siaEmail = new StepInt(iaEmail);

            sipFiliation = new StepInt(ipFiliation);

            sipPatient = new StepInt(ipPatient);
        }
    }
    #endregion class PATIENT_PARENTS
}
