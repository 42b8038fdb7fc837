// Сгенерированная половина класса WEB_UPLOAD: описание сущности, индексы узлов и шаги.
using GEst.Common;
using GEst.Common.Collections;
using GEst.Common.Fields;
using GEst.Description;
using GEst.Entities;
using GEst.Expression;

namespace RENMETRA.Entities
{
    public partial class WEB_UPLOAD
    {
        /// <summary>
        /// Must precede the index fields, because static initializers here run in textual order and
        /// each IndexOf below reads od. SuccessResult is the only BoolField, and Users is a Parent
        /// node naming the USERS entity.
        /// </summary>
        static readonly MetaObject od = new MetaObject(typeof(WEB_UPLOAD), 149, "Выгрузки на сайт", null,
            NodeDescription.Key("WebUploadID", typeof(GuidField)),
            NodeDescription.Attr("OperationDateTime", typeof(DateTimeField)),
            NodeDescription.Attr("InformationType", typeof(StringField)),
            NodeDescription.Attr("Result", typeof(StringField)),
            NodeDescription.Attr("SuccessResult", typeof(BoolField)),
            NodeDescription.Parent("Users", "USERS"));

        /// <summary>
        /// Six indices, one per node above, each looked up by the exact name given there.
        /// </summary>
        protected static int iaWebUploadID = od.IndexOf("WebUploadID"),
            iaOperationDateTime = od.IndexOf("OperationDateTime"),
            iaInformationType = od.IndexOf("InformationType"),
            iaResult = od.IndexOf("Result"),
            iaSuccessResult = od.IndexOf("SuccessResult"),
            ipUsers = od.IndexOf("Users");
    }
}
