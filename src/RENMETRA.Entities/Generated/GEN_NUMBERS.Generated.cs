// Сгенерированная половина класса GEN_NUMBERS: описание сущности, индексы узлов, шаги и конструкторы.
using GEst.Common;
using GEst.Common.Collections;
using GEst.Common.Fields;
using GEst.Description;
using GEst.Entities;
using GEst.Expression;

namespace RENMETRA.Entities
{
    public partial class GEN_NUMBERS
    {
        /// <summary>
        /// Description with a Guid key and three attributes: EntityID and NextNumber are IntField
        /// and NumberName is a StringField. No Parent or Child nodes are declared.
        /// </summary>
        static readonly MetaObject od = new MetaObject(typeof(GEN_NUMBERS), 109, "Счётчики номеров", null,
            NodeDescription.Key("GenNumbersID", typeof(GuidField)),
            NodeDescription.Attr("EntityID", typeof(IntField)),
            NodeDescription.Attr("NumberName", typeof(StringField)),
            NodeDescription.Attr("NextNumber", typeof(IntField)));

        /// <summary>
        /// Looked up by name once, after od is set, because od is declared earlier in this file.
        /// Renaming a node in od means renaming the string here too.
        /// </summary>
        protected static int iaGenNumbersID = od.IndexOf("GenNumbersID"),
            iaEntityID = od.IndexOf("EntityID"),
            iaNumberName = od.IndexOf("NumberName"),
            iaNextNumber = od.IndexOf("NextNumber");
        protected static StepInt siaGenNumbersID, siaEntityID, siaNumberName, siaNextNumber;

        public GEN_NUMBERS() { }
        protected GEN_NUMBERS(IObjectDescription od, Apartment apartment, object pkValue, KernelId kernelId) : base(od, apartment, pkValue, kernelId) { }
    }
}
