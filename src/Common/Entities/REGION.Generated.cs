// Сгенерированная половина класса REGION: описание сущности, индексы узлов и шаги.
using GEst.Common;
using GEst.Common.Collections;
using GEst.Common.Fields;
using GEst.Description;
using GEst.Entities;
using GEst.Expression;

namespace RENMETRA.Entities
{
    public partial class REGION
    {
        /// <summary>
        /// Describes a region: a GlobeID key, four string attributes including RegionType, and a
        /// Country parent. CITY and RAJON both point to it through a Region parent. The example
        /// links the region to its country before saving it.
        /// </summary>
        static readonly MetaObject od = new MetaObject(typeof(REGION), 137, "Регионы", null,
            NodeDescription.Key("GlobeID", typeof(GuidField)),
            NodeDescription.Attr("Name", typeof(StringField)),
            NodeDescription.Attr("Code", typeof(StringField)),
            NodeDescription.Attr("Okato", typeof(StringField)),
            NodeDescription.Attr("RegionType", typeof(StringField)),
            NodeDescription.Parent("Country", "COUNTRY"));

        /// <summary>
        /// Each index holds 0 until assigned, since none has an initializer.
        /// </summary>
        protected static int iaRegionID,
            iaName,
            iaCode,
            iaOkato,
            iaRegionType,
            ipCountry;
        protected static StepInt siaRegionID, siaName, siaCode, siaOkato, siaRegionType, sipCountry;
    }
}
