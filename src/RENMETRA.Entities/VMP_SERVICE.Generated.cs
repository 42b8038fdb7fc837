// Сгенерированная половина класса VMP_SERVICE: описание сущности, индексы узлов, шаги и конструкторы.
using GEst.Common;
using GEst.Common.Collections;
using GEst.Common.Fields;
using GEst.Description;
using GEst.Entities;
using GEst.Expression;

namespace RENMETRA.Entities
{
    public partial class VMP_SERVICE
    {
        /// <summary>
        /// The key VMPServiceID is declared last, after Code and Name, and the index fields below
        /// follow the same order.
        /// </summary>
        static readonly MetaObject od30e8b2c5_8114_464b_8567_02c5a85849e9 = new MetaObject(typeof(VMP_SERVICE), 148, "Услуги ВМП", null,
            NodeDescription.Attr("Code", typeof(StringField)),
            NodeDescription.Attr("Name", typeof(StringField)),
            NodeDescription.Key("VMPServiceID", typeof(GuidField)));

        /// <summary>
        /// Computed at type initialization from the description declared just above. Both must stay
        /// in this order in the file, since a static initializer only sees fields initialized
        /// before it.
        /// </summary>
        protected static int iaCode = od30e8b2c5_8114_464b_8567_02c5a85849e9.IndexOf("Code"),
            iaName = od30e8b2c5_8114_464b_8567_02c5a85849e9.IndexOf("Name"),
            iaVMPServiceID = od30e8b2c5_8114_464b_8567_02c5a85849e9.IndexOf("VMPServiceID");
        protected static StepInt siaCode, siaName, siaVMPServiceID;

        public VMP_SERVICE() { }
        protected VMP_SERVICE(IObjectDescription od, Apartment apartment, object pkValue, KernelId kernelId) : base(od, apartment, pkValue, kernelId) { }
        /// <summary>
        /// Passes KernelId.Simple to the base in place of an explicit kernel id.
        /// </summary>
        protected VMP_SERVICE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue, KernelId.Simple) { }
    }
}
