// Сгенерированная половина класса LPU_BRANCH: описание сущности, индексы узлов и шаги.
using GEst.Common;
using GEst.Common.Collections;
using GEst.Common.Fields;
using GEst.Description;
using GEst.Entities;
using GEst.Expression;

namespace RENMETRA.Entities
{
    public partial class LPU_BRANCH
    {
        /// <summary>
        /// Describes a branch entity with a Guid key node named LpuSettingsID, an ExternalName
        /// string and an LpuMain parent, and resolves these to indexes and StepInt slots.
        /// </summary>
        static readonly MetaObject od = new MetaObject(typeof(LPU_BRANCH), 111, "Филиалы ЛПУ", null,
            NodeDescription.Key("LpuSettingsID", typeof(GuidField)),
            NodeDescription.Attr("ExternalName", typeof(StringField)),
            NodeDescription.Parent("LpuMain", "LPU_MAIN"));

        /// <summary>
        /// od must be declared above these lookups so that they see it initialized.
        /// </summary>
        protected static int iaLpuSettingsID = od.IndexOf("LpuSettingsID"),
            iaExternalName = od.IndexOf("ExternalName"),
            ipLpuMain = od.IndexOf("LpuMain");
        protected static StepInt siaLpuSettingsID, siaExternalName, sipLpuMain;

        /// <summary>
        /// A per-instance reference of type LPU_MAIN, separate from the static ipLpuMain index
        /// above.
        /// </summary>
        LPU_MAIN _lpumain;
    }
}
