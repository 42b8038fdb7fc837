// Сгенерированная половина класса PERIOD_DATA: описание сущности, индексы узлов и шаги.
using GEst.Common;
using GEst.Common.Collections;
using GEst.Common.Fields;
using GEst.Description;
using GEst.Entities;
using GEst.Expression;

namespace RENMETRA.Entities
{
    public partial class PERIOD_DATA
    {
        /// <summary>
        /// Describes a reporting-period record with a Guid key, begin and end dates, an integer
        /// CountData, PeriodDataCategory and PeriodDataType choices and a POLITICAL_DISTRICT
        /// parent. Each node is resolved to a static index.
        /// </summary>
        static readonly MetaObject od = new MetaObject(typeof(PERIOD_DATA), 129, "Отчётные периоды", null,
            NodeDescription.Key("PeriodDataID", typeof(GuidField)),
            NodeDescription.Attr("BeginDate", typeof(DateTimeField)),
            NodeDescription.Attr("EndDate", typeof(DateTimeField)),
            NodeDescription.Attr("CountData", typeof(IntField)),
            NodeDescription.Choice("PeriodDataCategory"),
            NodeDescription.Choice("PeriodDataType"),
            NodeDescription.Parent("PoliticalDistrict", "POLITICAL_DISTRICT"));

        /// <summary>
        /// Choice nodes get ich indexes and the parent an ip index. All are computed once, in
        /// order, when the type initializes, so od must stay declared first.
        /// </summary>
        protected static int iaPeriodDataID = od.IndexOf("PeriodDataID"),
            iaBeginDate = od.IndexOf("BeginDate"),
            iaEndDate = od.IndexOf("EndDate"),
            iaCountData = od.IndexOf("CountData"),
            ichPeriodDataCategory = od.IndexOf("PeriodDataCategory"),
            ichPeriodDataType = od.IndexOf("PeriodDataType"),
            ipPoliticalDistrict = od.IndexOf("PoliticalDistrict");
    }
}
