// Сгенерированная половина класса RENMETRA_RECORD: описание сущности, индексы узлов, шаги и конструкторы.
using GEst.Common;
using GEst.Common.Collections;
using GEst.Common.Fields;
using GEst.Description;
using GEst.Entities;
using GEst.Expression;

namespace RENMETRA.Entities
{
    public partial class RENMETRA_RECORD
    {
        /// <summary>
        /// Built once per type. RegistryName is a plain StringField attribute, not a Parent node.
        /// The Guid key RenmetraRecordID sits fifth among the nodes, and Post is the only Parent
        /// node, naming POST.
        /// </summary>
        static readonly MetaObject od = new MetaObject(typeof(RENMETRA_RECORD), 140, "Записи реестров", null,
            NodeDescription.Attr("RegistryName", typeof(StringField)),
            NodeDescription.Attr("DataAdd", typeof(DateTimeField)),
            NodeDescription.Attr("DataClose", typeof(DateTimeField)),
            NodeDescription.Attr("UserString", typeof(StringField)),
            NodeDescription.Key("RenmetraRecordID", typeof(GuidField)),
            NodeDescription.Attr("UnigueID", typeof(IntField)),
            NodeDescription.Attr("CurrentLPU", typeof(StringField)),
            NodeDescription.Attr("NextComingDate", typeof(DateTimeField)),
            NodeDescription.Attr("IsNextComing", typeof(BoolField)),
            NodeDescription.Attr("NextComingDescription", typeof(StringField)),
            NodeDescription.Parent("Post", "POST"));

        /// <summary>
        /// One lookup per node passed to od, in the same order, with ia for the attributes and the
        /// key and ip for the Post parent. od is declared first, so it is set when these
        /// initializers run.
        /// </summary>
        protected static int iaRegistryName = od.IndexOf("RegistryName"),
            iaDataAdd = od.IndexOf("DataAdd"),
            iaDataClose = od.IndexOf("DataClose"),
            iaUserString = od.IndexOf("UserString"),
            iaRenmetraRecordID = od.IndexOf("RenmetraRecordID"),
            iaUnigueID = od.IndexOf("UnigueID"),
            iaCurrentLPU = od.IndexOf("CurrentLPU"),
            iaNextComingDate = od.IndexOf("NextComingDate"),
            iaIsNextComing = od.IndexOf("IsNextComing"),
            iaNextComingDescription = od.IndexOf("NextComingDescription"),
            ipPost = od.IndexOf("Post");
        /// <summary>
        /// StepInt counterparts of the index fields, one each, named by adding s in front.
        /// </summary>
        protected static StepInt siaRegistryName, siaDataAdd, siaDataClose, siaUserString, siaRenmetraRecordID, siaUnigueID, siaCurrentLPU, siaNextComingDate, siaIsNextComing, siaNextComingDescription, sipPost;

        POST _post;

        public RENMETRA_RECORD() { }
        protected RENMETRA_RECORD(IObjectDescription od, Apartment apartment, object pkValue, KernelId kernelId) : base(od, apartment, pkValue, kernelId) { }
        /// <summary>
        /// The constructor form that ISerializable deserialization calls, taking SerializationInfo
        /// and StreamingContext and handing both straight to the base class.
        /// </summary>
        protected RENMETRA_RECORD(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
    }
}
