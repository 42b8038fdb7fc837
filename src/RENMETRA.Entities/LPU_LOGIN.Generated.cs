// Сгенерированная половина класса LPU_LOGIN: описание сущности, индексы узлов и шаги.
using GEst.Common;
using GEst.Common.Collections;
using GEst.Common.Fields;
using GEst.Description;
using GEst.Entities;
using GEst.Expression;

namespace RENMETRA.Entities
{
    public partial class LPU_LOGIN
    {
        /// <summary>
        /// Describes a login with a Guid key, Login and Password strings, and two parents, LpuMain
        /// and OwnerLpu. Both parents are of type LPU_MAIN but are separate nodes. LPU_MAIN's
        /// description lists no child collection of logins.
        /// </summary>
        static readonly MetaObject od = new MetaObject(typeof(LPU_LOGIN), 113, "Учётные записи ЛПУ", null,
            NodeDescription.Key("LpuLoginID", typeof(GuidField)),
            NodeDescription.Attr("Login", typeof(StringField)),
            NodeDescription.Attr("Password", typeof(StringField)),
            NodeDescription.Parent("LpuMain", "LPU_MAIN"),
            NodeDescription.Parent("OwnerLpu", "LPU_MAIN"));

        /// <summary>
        /// Indexes are resolved by name against od, which must stay declared above in this file.
        /// </summary>
        protected static int iaLpuLoginID = od.IndexOf("LpuLoginID"),
            iaLogin = od.IndexOf("Login"),
            iaPassword = od.IndexOf("Password"),
            ipLpuMain = od.IndexOf("LpuMain"),
            ipOwnerLpu = od.IndexOf("OwnerLpu");
        protected static StepInt siaLpuLoginID, siaLogin, siaPassword, sipLpuMain, sipOwnerLpu;
    }
}
