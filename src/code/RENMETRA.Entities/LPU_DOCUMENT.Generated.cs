// Сгенерированная половина класса LPU_DOCUMENT: описание сущности, индексы узлов, шаги и конструкторы.
using GEst.Common;
using GEst.Common.Collections;
using GEst.Common.Fields;
using GEst.Description;
using GEst.Entities;
using GEst.Expression;

namespace RENMETRA.Entities
{
    public partial class LPU_DOCUMENT
    {
        /// <summary>
        /// Has no Key node of its own and passes the description of VCLib.Entities.FILE as the
        /// fourth argument. Creator and LpuMain are Parent nodes naming USERS and LPU_MAIN.
        /// </summary>
        static readonly MetaObject od = new MetaObject(typeof(LPU_DOCUMENT), 112, "Документы ЛПУ", MetaObject.Of(typeof(VCLib.Entities.FILE)),
            NodeDescription.Attr("DateCreate", typeof(DateTimeField)),
            NodeDescription.Attr("NameDoc", typeof(StringField)),
            NodeDescription.Parent("Creator", "USERS"),
            NodeDescription.Parent("LpuMain", "LPU_MAIN"));

        /// <summary>
        /// Resolved once from od, which this file declares first, so the static initializers find
        /// it set. ip marks the two Parent nodes.
        /// </summary>
        protected static int iaDateCreate = od.IndexOf("DateCreate"),
            iaNameDoc = od.IndexOf("NameDoc"),
            ipCreator = od.IndexOf("Creator"),
            ipLpuMain = od.IndexOf("LpuMain");
        protected static StepInt siaDateCreate, siaNameDoc, sipCreator, sipLpuMain;

        public LPU_DOCUMENT() { }
        protected LPU_DOCUMENT(IObjectDescription od, Apartment apartment, object pkValue, KernelId kernelId) : base(od, apartment, pkValue, kernelId) { }
    }
}
