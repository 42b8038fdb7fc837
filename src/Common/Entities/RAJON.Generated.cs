// Сгенерированная половина класса RAJON: описание сущности, индексы узлов и шаги.
using GEst.Common;
using GEst.Common.Collections;
using GEst.Common.Fields;
using GEst.Description;
using GEst.Entities;
using GEst.Expression;

namespace RENMETRA.Entities
{
    public partial class RAJON
    {
        /// <summary>
        /// Describes a district under a region: a GlobeID key, three string attributes and a Region
        /// parent. CITY refers to it through its Rajon parent, while REGION's description lists no
        /// child collection of these rows.
        /// </summary>
        static readonly MetaObject od = new MetaObject(typeof(RAJON), 135, "Районы", null,
            NodeDescription.Key("GlobeID", typeof(GuidField)),
            NodeDescription.Attr("Name", typeof(StringField)),
            NodeDescription.Attr("Code", typeof(StringField)),
            NodeDescription.Attr("Okato", typeof(StringField)),
            NodeDescription.Parent("Region", "REGION"));

        /// <summary>
        /// No initializer here, so each index reads 0 until assigned.
        /// </summary>
        protected static int iaRajonID,
            iaName,
            iaCode,
            iaOkato,
            ipRegion;
        protected static StepInt siaRajonID, siaName, siaCode, siaOkato, sipRegion;
    }
}
