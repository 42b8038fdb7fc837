// Сгенерированная половина класса USERS: описание сущности, индексы узлов и шаги.
using GEst.Common;
using GEst.Common.Collections;
using GEst.Common.Fields;
using GEst.Description;
using GEst.Entities;
using GEst.Expression;

namespace RENMETRA.Entities
{
    public partial class USERS
    {
        /// <summary>
        /// Extends the GEst BASE_USERS description with a UserLpuLogins child list of
        /// USER_LPU_LOGIN, linked through that entity's Users parent. It resolves indexes and
        /// StepInt slots for Post and UserLpuLogins.
        /// </summary>
        static readonly MetaObject od = new MetaObject(typeof(USERS), 146, "Пользователи", MetaObject.Of(typeof(GEst.Entities.BASE_USERS)),
            NodeDescription.Child("UserLpuLogins", "USER_LPU_LOGIN", "Users"));

        protected static int ipPost = od.IndexOf("Post"),
            icUserLpuLogins = od.IndexOf("UserLpuLogins");
        protected static StepInt sipPost, sicUserLpuLogins;

        POST _post;
        ChildList _userLpuLogins;
    }
}
