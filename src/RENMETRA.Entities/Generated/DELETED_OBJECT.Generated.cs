// Сгенерированная половина класса DELETED_OBJECT: описание сущности, индексы узлов, шаги и конструкторы.
using GEst.Common;
using GEst.Common.Collections;
using GEst.Common.Fields;
using GEst.Description;
using GEst.Entities;
using GEst.Expression;

namespace RENMETRA.Entities
{
    public partial class DELETED_OBJECT
    {
        /// <summary>
        /// Shared description built once per type. DeletedObjectID is the Guid key, and Users and
        /// Entities are Parent nodes naming the USERS and ENTITIES types.
        /// </summary>
        static readonly MetaObject od = new MetaObject(typeof(DELETED_OBJECT), 105, "Удалённые объекты", null,
            NodeDescription.Key("DeletedObjectID", typeof(GuidField)),
            NodeDescription.Attr("DeleteDateTime", typeof(DateTimeField)),
            NodeDescription.Attr("ObjectId", typeof(GuidField)),
            NodeDescription.Parent("Users", "USERS"),
            NodeDescription.Parent("Entities", "ENTITIES"));

        /// <summary>
        /// The ia prefix marks Attr and Key nodes and ip marks the Parent nodes. Each name must
        /// match one passed to od, and od has to stay declared first, since static initializers run
        /// in text order.
        /// </summary>
        protected static int iaDeletedObjectID = od.IndexOf("DeletedObjectID"),
            iaDeleteDateTime = od.IndexOf("DeleteDateTime"),
            iaObjectId = od.IndexOf("ObjectId"),
            ipUsers = od.IndexOf("Users"),
            ipEntities = od.IndexOf("Entities");
        protected static StepInt siaDeletedObjectID, siaDeleteDateTime, siaObjectId, sipUsers, sipEntities;

        public DELETED_OBJECT() { }
        protected DELETED_OBJECT(IObjectDescription od, Apartment apartment, object pkValue, KernelId kernelId) : base(od, apartment, pkValue, kernelId) { }
    }
}
