// Сгенерированная половина класса MEDICAL_SYMPTOM_RESULT: описание сущности, индексы узлов и шаги.
using GEst.Common;
using GEst.Common.Collections;
using GEst.Common.Fields;
using GEst.Description;
using GEst.Entities;
using GEst.Expression;

namespace RENMETRA.Entities
{
    public partial class MEDICAL_SYMPTOM_RESULT
    {
        /// <summary>
        /// Declares the symptom-result entity's metadata, resolves every node name to an index and
        /// exposes typed getters over the record's field slots. A result hangs off a symptom group
        /// through MedicalSymptomGroupResult, the node that the group's MedicalSymptomResults list
        /// names. It also links to other results through MedicalSymptomResult and
        /// GeneralMedicalSymptom, and DependentMedicalSymptomes lists the results that point back
        /// here via GeneralMedicalSymptom. ValueCalculate is declared with Calc rather than Attr.
        /// The private getters read a slot by its computed index and cast it to the field type
        /// given in od.
        /// </summary>
        static readonly MetaObject od = new MetaObject(typeof(MEDICAL_SYMPTOM_RESULT), 120, "Результаты симптомов", null,
            NodeDescription.Key("MedicalSymptomResultID", typeof(GuidField)),
            NodeDescription.Attr("Name", typeof(StringField)),
            NodeDescription.Attr("GroupName", typeof(StringField)),
            NodeDescription.Attr("Code", typeof(StringField)),
            NodeDescription.Attr("ValueString", typeof(StringField)),
            NodeDescription.Attr("Descr", typeof(StringField)),
            NodeDescription.Attr("EnumerableList", typeof(StringField)),
            NodeDescription.Attr("DateValueInput", typeof(DateTimeField)),
            NodeDescription.Attr("ValueFloat", typeof(DecimalField)),
            NodeDescription.Attr("ValueDateTime", typeof(DateTimeField)),
            NodeDescription.Attr("ValueDependentNeed", typeof(StringField)),
            NodeDescription.Attr("DependentNeed", typeof(BoolField)),
            NodeDescription.Attr("PositionInRegister", typeof(IntField)),
            NodeDescription.Attr("NoRequest", typeof(BoolField)),
            NodeDescription.Attr("IsLast", typeof(BoolField)),
            NodeDescription.Attr("ScoreLexem", typeof(StringField)),
            NodeDescription.Attr("Score", typeof(DecimalField)),
            NodeDescription.Choice("AttributeType"),
            NodeDescription.Parent("MedicalSymptomGroupResult", "MEDICAL_SYMPTOM_GROUP"),
            NodeDescription.Parent("UnitMeasure", "ENUMS"),
            NodeDescription.Parent("Post", "POST"),
            NodeDescription.Parent("MedicalSymptomResult", "MEDICAL_SYMPTOM_RESULT"),
            NodeDescription.Parent("MedicalRegistryRecord", "MEDICAL_REGISTRY_RECORD"),
            NodeDescription.Parent("GeneralMedicalSymptom", "MEDICAL_SYMPTOM_RESULT"),
            NodeDescription.Parent("MedicalSymptomDictionaryValue", "MEDICAL_SYMPTOM_DICTIONARY_VALUE"),
            NodeDescription.Child("DependentMedicalSymptomes", "MEDICAL_SYMPTOM_RESULT", "GeneralMedicalSymptom"),
            NodeDescription.Calc("ValueCalculate", typeof(StringField)),
            NodeDescription.Attr("IsNeedValue", typeof(BoolField)));

        /// <summary>
        /// These lookups run when the type initializes, in declaration order, so od must stay above
        /// this declaration. ichAttributeType indexes the Choice node and iaValueCalculate the Calc
        /// node, but both use the same lookup as the plain attributes. The getters below depend on
        /// these indexes matching the field types declared in od. A mismatch surfaces as an
        /// InvalidCastException when the getter runs, not at startup.
        /// </summary>
        protected static int iaMedicalSymptomResultID = od.IndexOf("MedicalSymptomResultID"),
            iaName = od.IndexOf("Name"),
            iaGroupName = od.IndexOf("GroupName"),
            iaCode = od.IndexOf("Code"),
            iaValueString = od.IndexOf("ValueString"),
            iaDescr = od.IndexOf("Descr"),
            iaEnumerableList = od.IndexOf("EnumerableList"),
            iaDateValueInput = od.IndexOf("DateValueInput"),
            iaValueFloat = od.IndexOf("ValueFloat"),
            iaValueDateTime = od.IndexOf("ValueDateTime"),
            iaValueDependentNeed = od.IndexOf("ValueDependentNeed"),
            iaDependentNeed = od.IndexOf("DependentNeed"),
            iaPositionInRegister = od.IndexOf("PositionInRegister"),
            iaNoRequest = od.IndexOf("NoRequest"),
            iaIsLast = od.IndexOf("IsLast"),
            iaScoreLexem = od.IndexOf("ScoreLexem"),
            iaScore = od.IndexOf("Score"),
            ichAttributeType = od.IndexOf("AttributeType"),
            ipMedicalSymptomGroupResult = od.IndexOf("MedicalSymptomGroupResult"),
            ipUnitMeasure = od.IndexOf("UnitMeasure"),
            ipPost = od.IndexOf("Post"),
            ipMedicalSymptomResult = od.IndexOf("MedicalSymptomResult"),
            ipMedicalRegistryRecord = od.IndexOf("MedicalRegistryRecord"),
            ipGeneralMedicalSymptom = od.IndexOf("GeneralMedicalSymptom"),
            ipMedicalSymptomDictionaryValue = od.IndexOf("MedicalSymptomDictionaryValue"),
            icDependentMedicalSymptomes = od.IndexOf("DependentMedicalSymptomes"),
            iaValueCalculate = od.IndexOf("ValueCalculate"),
            iaIsNeedValue = od.IndexOf("IsNeedValue");
        /// <summary>
        /// Parallel to the index list above: one StepInt for each index field, named with a leading
        /// s.
        /// </summary>
        protected static StepInt siaMedicalSymptomResultID, siaName, siaGroupName, siaCode, siaValueString, siaDescr, siaEnumerableList, siaDateValueInput, siaValueFloat, siaValueDateTime, siaValueDependentNeed, siaDependentNeed, siaPositionInRegister, siaNoRequest, siaIsLast, siaScoreLexem, siaScore, sichAttributeType, sipMedicalSymptomGroupResult, sipUnitMeasure, sipPost, sipMedicalSymptomResult, sipMedicalRegistryRecord, sipGeneralMedicalSymptom, sipMedicalSymptomDictionaryValue, sicDependentMedicalSymptomes, siaValueCalculate, siaIsNeedValue;

        /// <summary>
        /// Each getter fetches the slot through GetField with the cached index on every read, and
        /// stores nothing in the instance.
        /// </summary>
        GuidField _medicalsymptomresultid { get { return (GuidField)GetField(iaMedicalSymptomResultID); } }
        StringField _name { get { return (StringField)GetField(iaName); } }
        StringField _groupname { get { return (StringField)GetField(iaGroupName); } }
        StringField _code { get { return (StringField)GetField(iaCode); } }
        StringField _valuestring { get { return (StringField)GetField(iaValueString); } }
        StringField _descr { get { return (StringField)GetField(iaDescr); } }
        StringField _enumerablelist { get { return (StringField)GetField(iaEnumerableList); } }
        /// <summary>
        /// DateValueInput and ValueDateTime are separate DateTime nodes, so these two getters read
        /// different slots even though they share a type.
        /// </summary>
        DateTimeField _datevalueinput { get { return (DateTimeField)GetField(iaDateValueInput); } }
        /// <summary>
        /// ValueFloat is declared as a DecimalField in od, which is why this getter casts to
        /// DecimalField.
        /// </summary>
        DecimalField _valuefloat { get { return (DecimalField)GetField(iaValueFloat); } }
        DateTimeField _valuedatetime { get { return (DateTimeField)GetField(iaValueDateTime); } }
        StringField _valuedependentneed { get { return (StringField)GetField(iaValueDependentNeed); } }
        BoolField _dependentneed { get { return (BoolField)GetField(iaDependentNeed); } }
        IntField _positioninregister { get { return (IntField)GetField(iaPositionInRegister); } }
        BoolField _norequest { get { return (BoolField)GetField(iaNoRequest); } }
        BoolField _islast { get { return (BoolField)GetField(iaIsLast); } }
        StringField _scorelexem { get { return (StringField)GetField(iaScoreLexem); } }
        DecimalField _score { get { return (DecimalField)GetField(iaScore); } }
        /// <summary>
        /// AttributeType is declared as a Choice node, so its slot is read as a ChoiceField; the
        /// _AttributeType class below declares string fields named after choices.
        /// </summary>
        ChoiceField _attributetype { get { return (ChoiceField)GetField(ichAttributeType); } }

        static public partial class _AttributeType
        {
            /// <summary>
            /// Declared without initializers here; as static readonly fields they can only be
            /// assigned in a static constructor of this class, and otherwise stay null.
            /// </summary>
            public static readonly string _None, _Numeric, _Boolean, _EnumerableList, _Date;

            /// <summary>Значение выбора с ключом key</summary>
            static string Choice(string key) { return key; }
            /// <summary>
            /// Returns key unchanged, so Value("X") yields "X"; it is the public counterpart of the
            /// private Choice helper.
            /// </summary>
            public static string Value(string key) { return key; }
        }
    }
}
