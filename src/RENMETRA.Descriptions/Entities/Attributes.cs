/*
 * Provides named keys for entity attributes. Each AttributeKey wraps one node name, and the nested
 * static classes group the keys by entity, so callers pass a field such as
 * Attributes.MEDICAL_SYMPTOM.Name instead of a bare string. The strings mirror node names in the
 * entity descriptions, spelling included.
 */
namespace RENMETRA.Descriptions.Entities
{
    /// <summary>
    /// Ключ атрибута сущности
    /// </summary>
    public sealed class AttributeKey
    {
        /// <summary>
        /// The raw node name. The constructor stores it without any check, so null or empty keys
        /// are accepted.
        /// </summary>
        public readonly string Key;

        /// <summary>
        /// The class overrides no equality, so two keys built from the same string compare unequal
        /// by reference. Compare Key, or reuse the static instances below.
        /// </summary>
        public AttributeKey(string key)
        {
            Key = key;
        }
    }

    /// <summary>
    /// Ключи атрибутов сущностей
    /// </summary>
    public static class Attributes
    {
        /// <summary>
        /// Keys for the MEDICAL_SYMPTOM description, in the same order as its nodes. Its child
        /// collection DependentMedicalSymptomes is the one node without a key here.
        /// </summary>
        public static class MEDICAL_SYMPTOM
        {
            public static readonly AttributeKey MedicalSymptomID = new AttributeKey("MedicalSymptomID");
            public static readonly AttributeKey Name = new AttributeKey("Name");
            public static readonly AttributeKey Descr = new AttributeKey("Descr");
            public static readonly AttributeKey Code = new AttributeKey("Code");
            public static readonly AttributeKey EnumerableList = new AttributeKey("EnumerableList");
            public static readonly AttributeKey MinValue = new AttributeKey("MinValue");
            public static readonly AttributeKey MaxValue = new AttributeKey("MaxValue");
            /// <summary>
            /// Accurancy, like MedicalSimptomGroup below, copies the node name's spelling exactly.
            /// Changing the string here alone would stop it matching the description.
            /// </summary>
            public static readonly AttributeKey Accurancy = new AttributeKey("Accurancy");
            public static readonly AttributeKey ValueDependentNeed = new AttributeKey("ValueDependentNeed");
            public static readonly AttributeKey DependentNeed = new AttributeKey("DependentNeed");
            public static readonly AttributeKey PositionInRegister = new AttributeKey("PositionInRegister");
            public static readonly AttributeKey NoRequest = new AttributeKey("NoRequest");
            public static readonly AttributeKey ScoreLexem = new AttributeKey("ScoreLexem");
            public static readonly AttributeKey AttributeType = new AttributeKey("AttributeType");
            public static readonly AttributeKey UnitMeasure = new AttributeKey("UnitMeasure");
            public static readonly AttributeKey MedicalSimptomGroup = new AttributeKey("MedicalSimptomGroup");
            public static readonly AttributeKey GeneralMedicalSymptom = new AttributeKey("GeneralMedicalSymptom");
            public static readonly AttributeKey MedicalSymptomDictionaryValue = new AttributeKey("MedicalSymptomDictionaryValue");
            public static readonly AttributeKey MedicalSymptomRoles = new AttributeKey("MedicalSymptomRoles");
        }

        public static class MEDICAL_SYMPTOM_GROUP
        {
            public static readonly AttributeKey MedicalSymptomGroupID = new AttributeKey("MedicalSymptomGroupID");
            public static readonly AttributeKey Name = new AttributeKey("Name");
            public static readonly AttributeKey SortIndex = new AttributeKey("SortIndex");
            public static readonly AttributeKey ParentID = new AttributeKey("ParentID");
            public static readonly AttributeKey RegistryName = new AttributeKey("RegistryName");
        }
    }
}
