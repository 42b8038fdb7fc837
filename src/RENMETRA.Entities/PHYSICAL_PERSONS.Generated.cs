// Сгенерированная половина класса PHYSICAL_PERSONS: описание сущности, индексы узлов и шаги.
using GEst.Common;
using GEst.Common.Collections;
using GEst.Common.Fields;
using GEst.Description;
using GEst.Entities;
using GEst.Expression;

namespace RENMETRA.Entities
{
    public partial class PHYSICAL_PERSONS
    {
        /// <summary>
        /// Describes a record of integer counts bounded by StartDate and EndDate, with the Guid key
        /// declared in the middle of the list rather than first. Each node gets a static index, a
        /// StepInt slot and a private typed getter. There are no parent or child nodes, so every
        /// index here uses the ia prefix. The getters read the entity's field slots by those
        /// indexes and cast them to the types declared in od.
        /// </summary>
        static readonly MetaObject od = new MetaObject(typeof(PHYSICAL_PERSONS), 131, "Сведения о физических лицах", null,
            NodeDescription.Attr("StartDate", typeof(DateTimeField)),
            NodeDescription.Attr("EndDate", typeof(DateTimeField)),
            NodeDescription.Attr("PersonsFromRajonRT", typeof(IntField)),
            NodeDescription.Attr("PersonsFromKazan", typeof(IntField)),
            NodeDescription.Attr("PersonsFromRajonAnother", typeof(IntField)),
            NodeDescription.Attr("Teenagers", typeof(IntField)),
            NodeDescription.Attr("Missions", typeof(IntField)),
            NodeDescription.Attr("Division", typeof(IntField)),
            NodeDescription.Attr("PersonsFromRKB", typeof(IntField)),
            NodeDescription.Attr("HospRajonRT", typeof(IntField)),
            NodeDescription.Attr("HospKazan", typeof(IntField)),
            NodeDescription.Attr("HospPlan", typeof(IntField)),
            NodeDescription.Attr("HospCito", typeof(IntField)),
            NodeDescription.Key("PhysicalPersonsID", typeof(GuidField)),
            NodeDescription.Attr("HospSum", typeof(IntField)),
            NodeDescription.Attr("PersonsSum", typeof(IntField)));

        /// <summary>
        /// Resolved in textual order during type initialization, which needs od declared above.
        /// iaPhysicalPersonsID finds the key node by name even though it is the fourteenth node in
        /// od's list.
        /// </summary>
        protected static int iaStartDate = od.IndexOf("StartDate"),
            iaEndDate = od.IndexOf("EndDate"),
            iaPersonsFromRajonRT = od.IndexOf("PersonsFromRajonRT"),
            iaPersonsFromKazan = od.IndexOf("PersonsFromKazan"),
            iaPersonsFromRajonAnother = od.IndexOf("PersonsFromRajonAnother"),
            iaTeenagers = od.IndexOf("Teenagers"),
            iaMissions = od.IndexOf("Missions"),
            iaDivision = od.IndexOf("Division"),
            iaPersonsFromRKB = od.IndexOf("PersonsFromRKB"),
            iaHospRajonRT = od.IndexOf("HospRajonRT"),
            iaHospKazan = od.IndexOf("HospKazan"),
            iaHospPlan = od.IndexOf("HospPlan"),
            iaHospCito = od.IndexOf("HospCito"),
            iaPhysicalPersonsID = od.IndexOf("PhysicalPersonsID"),
            iaHospSum = od.IndexOf("HospSum"),
            iaPersonsSum = od.IndexOf("PersonsSum");
        /// <summary>
        /// One StepInt for each index field, in the same order.
        /// </summary>
        protected static StepInt siaStartDate, siaEndDate, siaPersonsFromRajonRT, siaPersonsFromKazan, siaPersonsFromRajonAnother, siaTeenagers, siaMissions, siaDivision, siaPersonsFromRKB, siaHospRajonRT, siaHospKazan, siaHospPlan, siaHospCito, siaPhysicalPersonsID, siaHospSum, siaPersonsSum;

        /// <summary>
        /// Each getter calls GetField with its cached index on every access and casts the result;
        /// these properties keep no copy of the field object.
        /// </summary>
        DateTimeField _startdate { get { return (DateTimeField)GetField(iaStartDate); } }
        /// <summary>
        /// StartDate and EndDate are separate DateTime nodes; the getters only read the slots and
        /// apply no check between the two dates.
        /// </summary>
        DateTimeField _enddate { get { return (DateTimeField)GetField(iaEndDate); } }
        IntField _personsfromrajonrt { get { return (IntField)GetField(iaPersonsFromRajonRT); } }
        IntField _personsfromkazan { get { return (IntField)GetField(iaPersonsFromKazan); } }
        IntField _personsfromrajonanother { get { return (IntField)GetField(iaPersonsFromRajonAnother); } }
        IntField _teenagers { get { return (IntField)GetField(iaTeenagers); } }
        IntField _missions { get { return (IntField)GetField(iaMissions); } }
        /// <summary>
        /// Division is an IntField here, unlike the string Division node of PATIENT_JOB, so it is
        /// read as a number.
        /// </summary>
        IntField _division { get { return (IntField)GetField(iaDivision); } }
        IntField _personsfromrkb { get { return (IntField)GetField(iaPersonsFromRKB); } }
        IntField _hosprajonrt { get { return (IntField)GetField(iaHospRajonRT); } }
        IntField _hospkazan { get { return (IntField)GetField(iaHospKazan); } }
        IntField _hospplan { get { return (IntField)GetField(iaHospPlan); } }
        IntField _hospcito { get { return (IntField)GetField(iaHospCito); } }
        GuidField _physicalpersonsid { get { return (GuidField)GetField(iaPhysicalPersonsID); } }
        /// <summary>
        /// HospSum and PersonsSum are declared with Attr, not Calc, so these getters return
        /// whatever the slot holds rather than computing a total from the other counts.
        /// </summary>
        IntField _hospsum { get { return (IntField)GetField(iaHospSum); } }
        IntField _personssum { get { return (IntField)GetField(iaPersonsSum); } }
    }
}
