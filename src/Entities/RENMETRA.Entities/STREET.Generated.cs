// Сгенерированная половина класса STREET: описание сущности, индексы узлов и шаги.
using GEst.Common;
using GEst.Common.Collections;
using GEst.Common.Fields;
using GEst.Description;
using GEst.Entities;
using GEst.Expression;

namespace RENMETRA.Entities
{
    public partial class STREET
    {
        /// <summary>
        /// Describes a street with a StreetID key, rather than the GlobeID used by the other
        /// address entities, plus five string attributes and three parents. City is the link that
        /// CITY's Streets collection is joined on. District points to DISTRICT and CreatorUser to a
        /// USERS row.
        /// </summary>
        static readonly MetaObject od = new MetaObject(typeof(STREET), 145, "Улицы", null,
            NodeDescription.Key("StreetID", typeof(GuidField)),
            NodeDescription.Attr("Name", typeof(StringField)),
            NodeDescription.Attr("Code", typeof(StringField)),
            NodeDescription.Attr("Okato", typeof(StringField)),
            NodeDescription.Attr("StreetType", typeof(StringField)),
            NodeDescription.Attr("ZIPCode", typeof(StringField)),
            NodeDescription.Parent("City", "CITY"),
            NodeDescription.Parent("District", "DISTRICT"),
            NodeDescription.Parent("CreatorUser", "USERS"));

        /// <summary>
        /// Indexes are resolved by name against od during type initialization, so they depend on od
        /// being declared above in this same file.
        /// </summary>
        protected static int iaStreetID = od.IndexOf("StreetID"),
            iaName = od.IndexOf("Name"),
            iaCode = od.IndexOf("Code"),
            iaOkato = od.IndexOf("Okato"),
            iaStreetType = od.IndexOf("StreetType"),
            iaZIPCode = od.IndexOf("ZIPCode"),
            ipCity = od.IndexOf("City"),
            ipDistrict = od.IndexOf("District"),
            ipCreatorUser = od.IndexOf("CreatorUser");
        protected static StepInt siaStreetID, siaName, siaCode, siaOkato, siaStreetType, siaZIPCode, sipCity, sipDistrict, sipCreatorUser;
    }
}
