// Сгенерированная половина класса POLITICAL_DISTRICT: описание сущности, индексы узлов и шаги.
using GEst.Common;
using GEst.Common.Collections;
using GEst.Common.Fields;
using GEst.Description;
using GEst.Entities;
using GEst.Expression;

namespace RENMETRA.Entities
{
    public partial class POLITICAL_DISTRICT
    {
        /// <summary>
        /// Describes an administrative district of a city. Unlike the other address entities, Code
        /// is an IntField and takes a number rather than a string. The City parent is the link that
        /// CITY's PoliticalDistricts collection is joined on, and the example sets it before each
        /// save.
        /// </summary>
        static readonly MetaObject od = new MetaObject(typeof(POLITICAL_DISTRICT), 132, "Административные районы", null,
            NodeDescription.Key("GlobeID", typeof(GuidField)),
            NodeDescription.Attr("Name", typeof(StringField)),
            NodeDescription.Attr("Code", typeof(IntField)),
            NodeDescription.Parent("City", "CITY"));

        protected static int iaPoliticalDistrictID,
            iaName,
            iaCode,
            ipCity;
        protected static StepInt siaPoliticalDistrictID, siaName, siaCode, sipCity;
    }
}
