// Сгенерированная половина класса POST: описание сущности, индексы узлов и шаги.
using GEst.Common;
using GEst.Common.Collections;
using GEst.Common.Fields;
using GEst.Description;
using GEst.Entities;
using GEst.Expression;

namespace RENMETRA.Entities
{
    public partial class POST
    {
        /// <summary>
        /// Describes a post entity. It has an integer UniqueId, a Guid key, name parts, Name and
        /// FIO strings, and parents on POST_TYPE, SPECIALITY, LPU_BRANCH, LPU_MAIN and USERS. Each
        /// node name is resolved to a static index and paired with StepInt slots.
        /// </summary>
        static readonly MetaObject od = new MetaObject(typeof(POST), 133, "Должности", null,
            NodeDescription.Attr("UniqueId", typeof(IntField)),
            NodeDescription.Key("PostID", typeof(GuidField)),
            NodeDescription.Attr("FirstName", typeof(StringField)),
            NodeDescription.Attr("LastName", typeof(StringField)),
            NodeDescription.Attr("FatherName", typeof(StringField)),
            NodeDescription.Attr("Name", typeof(StringField)),
            NodeDescription.Parent("PostType", "POST_TYPE"),
            NodeDescription.Parent("Speciality", "SPECIALITY"),
            NodeDescription.Parent("LpuBranch", "LPU_BRANCH"),
            NodeDescription.Parent("LpuMain", "LPU_MAIN"),
            NodeDescription.Parent("User", "USERS"),
            NodeDescription.Attr("FIO", typeof(StringField)));

        /// <summary>
        /// Resolved once at type initialization against od, declared above. ilUser resolves the
        /// User parent node, and FIO, the last node in od, is looked up last.
        /// </summary>
        protected static int iaUniqueId = od.IndexOf("UniqueId"),
            iaPostID = od.IndexOf("PostID"),
            iaFirstName = od.IndexOf("FirstName"),
            iaLastName = od.IndexOf("LastName"),
            iaFatherName = od.IndexOf("FatherName"),
            iaName = od.IndexOf("Name"),
            ipPostType = od.IndexOf("PostType"),
            ipSpeciality = od.IndexOf("Speciality"),
            ipLpuBranch = od.IndexOf("LpuBranch"),
            ipLpuMain = od.IndexOf("LpuMain"),
            ilUser = od.IndexOf("User"),
            iaFIO = od.IndexOf("FIO");
        /// <summary>
        /// Step slots follow the index names with an s prefix.
        /// </summary>
        protected static StepInt siaUniqueId, siaPostID, siaFirstName, siaLastName, siaFatherName, sipPostType, sipSpeciality, sipLpuBranch, sipLpuMain, silUser, siaFIO;
    }
}
