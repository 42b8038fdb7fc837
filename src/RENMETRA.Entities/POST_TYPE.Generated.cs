// Сгенерированная половина класса POST_TYPE: описание сущности, индексы узлов и шаги.
using GEst.Common;
using GEst.Common.Collections;
using GEst.Common.Fields;
using GEst.Description;
using GEst.Entities;
using GEst.Expression;

namespace RENMETRA.Entities
{
    public partial class POST_TYPE
    {
        /// <summary>
        /// Describes post types with a Guid key, Code, Name and CodeMz strings, an integer
        /// TFomsCode and a PostTypeGroup parent on ENUMS. Each node resolves to a static index and
        /// a StepInt slot, and POST's PostType parent points at this entity.
        /// </summary>
        static readonly MetaObject od = new MetaObject(typeof(POST_TYPE), 134, "Типы должностей", null,
            NodeDescription.Key("PostTypeID", typeof(GuidField)),
            NodeDescription.Attr("Code", typeof(StringField)),
            NodeDescription.Attr("Name", typeof(StringField)),
            NodeDescription.Attr("CodeMz", typeof(StringField)),
            NodeDescription.Attr("TFomsCode", typeof(IntField)),
            NodeDescription.Parent("PostTypeGroup", "ENUMS"));

        /// <summary>
        /// Looked up during type initialization, after od above is built.
        /// </summary>
        protected static int iaPostTypeID = od.IndexOf("PostTypeID"),
            iaCode = od.IndexOf("Code"),
            iaName = od.IndexOf("Name"),
            iaCodeMz = od.IndexOf("CodeMz"),
            iaTFomsCode = od.IndexOf("TFomsCode"),
            ipPostTypeGroup = od.IndexOf("PostTypeGroup");
        protected static StepInt siaPostTypeID, siaCode, siaName, siaCodeMz, siaTFomsCode, sipPostTypeGroup;
    }
}
