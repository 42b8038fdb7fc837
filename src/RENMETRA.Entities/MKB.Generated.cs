// Сгенерированная половина класса MKB: описание сущности, индексы узлов, шаги и конструкторы.
using GEst.Common;
using GEst.Common.Collections;
using GEst.Common.Fields;
using GEst.Description;
using GEst.Entities;
using GEst.Expression;

namespace RENMETRA.Entities
{
    public partial class MKB
    {
        /// <summary>
        /// Single static description whose field name carries a fixed suffix. All three Parent
        /// nodes and the Child node name MKB itself, and Children is declared with "ParentID", the
        /// name of the Parent node two lines above it. FullCode and CodeWithName come after
        /// Children, so the list is not grouped by node kind.
        /// </summary>
        static readonly MetaObject od3b4e9e88_df1e_4e15_9f8e_8910a25e5652 = new MetaObject(typeof(MKB), 122, "Диагнозы МКБ", null,
            NodeDescription.Key("MkbID", typeof(GuidField)),
            NodeDescription.Attr("MCBCode", typeof(StringField)),
            NodeDescription.Attr("Name", typeof(StringField)),
            NodeDescription.Attr("Descr", typeof(StringField)),
            NodeDescription.Attr("EndCode", typeof(StringField)),
            NodeDescription.Attr("LeftIndex", typeof(IntField)),
            NodeDescription.Attr("RightIndex", typeof(IntField)),
            NodeDescription.Attr("TreeLevel", typeof(IntField)),
            NodeDescription.Parent("LinkedDisease", "MKB"),
            NodeDescription.Parent("ParentID", "MKB"),
            NodeDescription.Parent("MkbSelf", "MKB"),
            NodeDescription.Child("Children", "MKB", "ParentID"),
            NodeDescription.Attr("FullCode", typeof(StringField)),
            NodeDescription.Attr("CodeWithName", typeof(StringField)));

        /// <summary>
        /// Every lookup goes through the suffixed field, which must be declared above this one in
        /// the same file so that it is set when these initializers run. The prefixes follow node
        /// kind: ia for Key and Attr, ip for Parent, ic for Child.
        /// </summary>
        protected static int iaMkbID = od3b4e9e88_df1e_4e15_9f8e_8910a25e5652.IndexOf("MkbID"),
            iaMCBCode = od3b4e9e88_df1e_4e15_9f8e_8910a25e5652.IndexOf("MCBCode"),
            iaName = od3b4e9e88_df1e_4e15_9f8e_8910a25e5652.IndexOf("Name"),
            iaDescr = od3b4e9e88_df1e_4e15_9f8e_8910a25e5652.IndexOf("Descr"),
            iaEndCode = od3b4e9e88_df1e_4e15_9f8e_8910a25e5652.IndexOf("EndCode"),
            iaLeftIndex = od3b4e9e88_df1e_4e15_9f8e_8910a25e5652.IndexOf("LeftIndex"),
            iaRightIndex = od3b4e9e88_df1e_4e15_9f8e_8910a25e5652.IndexOf("RightIndex"),
            iaTreeLevel = od3b4e9e88_df1e_4e15_9f8e_8910a25e5652.IndexOf("TreeLevel"),
            ipLinkedDisease = od3b4e9e88_df1e_4e15_9f8e_8910a25e5652.IndexOf("LinkedDisease"),
            ipParentID = od3b4e9e88_df1e_4e15_9f8e_8910a25e5652.IndexOf("ParentID"),
            ipMkbSelf = od3b4e9e88_df1e_4e15_9f8e_8910a25e5652.IndexOf("MkbSelf"),
            icChildren = od3b4e9e88_df1e_4e15_9f8e_8910a25e5652.IndexOf("Children"),
            iaFullCode = od3b4e9e88_df1e_4e15_9f8e_8910a25e5652.IndexOf("FullCode"),
            iaCodeWithName = od3b4e9e88_df1e_4e15_9f8e_8910a25e5652.IndexOf("CodeWithName");
        /// <summary>
        /// One StepInt per index field above, named by putting s in front of it, in the same order.
        /// </summary>
        protected static StepInt siaMkbID, siaMCBCode, siaName, siaDescr, siaEndCode, siaLeftIndex, siaRightIndex, siaTreeLevel, sipLinkedDisease, sipParentID, sipMkbSelf, sicChildren, siaFullCode, siaCodeWithName;

        public MKB() { }
        protected MKB(IObjectDescription od, Apartment apartment, object pkValue, KernelId kernelId) : base(od, apartment, pkValue, kernelId) { }
        /// <summary>
        /// Shorter form of the constructor above that passes KernelId.Simple to the base as the
        /// kernel id.
        /// </summary>
        protected MKB(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue, KernelId.Simple) { }
    }
}
