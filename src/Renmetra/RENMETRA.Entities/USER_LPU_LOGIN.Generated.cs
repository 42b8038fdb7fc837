// Сгенерированная половина класса USER_LPU_LOGIN: описание сущности, индексы узлов и шаги.
using GEst.Common;
using GEst.Common.Collections;
using GEst.Common.Fields;
using GEst.Description;
using GEst.Entities;
using GEst.Expression;

namespace RENMETRA.Entities
{
    public partial class USER_LPU_LOGIN
    {
        /// <summary>
        /// Describes a link entity with a Guid key that joins one USERS record to one LPU_LOGIN
        /// record. USERS lists these rows through its UserLpuLogins child, which names the Users
        /// parent declared here.
        /// </summary>
        static readonly MetaObject od = new MetaObject(typeof(USER_LPU_LOGIN), 147, "Учётные записи ЛПУ пользователей", null,
            NodeDescription.Key("UserLpuLoginID", typeof(GuidField)),
            NodeDescription.Parent("LpuLogin", "LPU_LOGIN"),
            NodeDescription.Parent("Users", "USERS"));

        /// <summary>
        /// Resolved after od at type initialization.
        /// </summary>
        protected static int iaUserLpuLoginID = od.IndexOf("UserLpuLoginID"),
            ipLpuLogin = od.IndexOf("LpuLogin"),
            ipUsers = od.IndexOf("Users");
        protected static StepInt siaUserLpuLoginID, sipLpuLogin, sipUsers;

        LPU_LOGIN _lpulogin;
        USERS _users;
    }
}
