// Сгенерированная половина класса DISTRICT: описание сущности, индексы узлов и шаги.
using GEst.Common;
using GEst.Common.Collections;
using GEst.Common.Fields;
using GEst.Description;
using GEst.Entities;
using GEst.Expression;

namespace RENMETRA.Entities
{
    public partial class DISTRICT
    {
        /// <summary>
        /// Describes a district with a GlobeID key, three string attributes and a City parent.
        /// CITY's description lists no child collection of DISTRICT rows. STREET refers to this
        /// entity through its District parent.
        /// </summary>
        static readonly MetaObject od = new MetaObject(typeof(DISTRICT), 108, "Округа", null,
            NodeDescription.Key("GlobeID", typeof(GuidField)),
            NodeDescription.Attr("Name", typeof(StringField)),
            NodeDescription.Attr("Code", typeof(StringField)),
            NodeDescription.Attr("Okato", typeof(StringField)),
            NodeDescription.Parent("City", "CITY"));

        protected static int iaDistrictID,
            iaName,
            iaCode,
            iaOkato,
            ipCity;
        protected static StepInt siaDistrictID, siaName, siaCode, siaOkato, sipCity;
    }
}
