// Сгенерированная половина класса CITY: описание сущности, индексы узлов и шаги.
using GEst.Common;
using GEst.Common.Collections;
using GEst.Common.Fields;
using GEst.Description;
using GEst.Entities;
using GEst.Expression;

namespace RENMETRA.Entities
{
    public partial class CITY
    {
        /// <summary>
        /// Describes a city node by node: a GlobeID key, six plain attributes, three parent links
        /// and two child collections. PoliticalDistricts and Streets hold POLITICAL_DISTRICT and
        /// STREET rows whose City parent points here, and both of those entities declare that
        /// parent. Country and Region are separate parent nodes, and the example assigns each one.
        /// </summary>
        static readonly MetaObject od = new MetaObject(typeof(CITY), 103, "Населённые пункты", null,
            NodeDescription.Key("GlobeID", typeof(GuidField)),
            NodeDescription.Attr("Name", typeof(StringField)),
            NodeDescription.Attr("Code", typeof(StringField)),
            NodeDescription.Attr("Okato", typeof(StringField)),
            NodeDescription.Attr("CityType", typeof(StringField)),
            NodeDescription.Attr("ZIPCode", typeof(StringField)),
            NodeDescription.Attr("Status", typeof(IntField)),
            NodeDescription.Parent("Country", "COUNTRY"),
            NodeDescription.Parent("Region", "REGION"),
            NodeDescription.Parent("Rajon", "RAJON"),
            NodeDescription.Child("PoliticalDistricts", "POLITICAL_DISTRICT", "City"),
            NodeDescription.Child("Streets", "STREET", "City"));

        /// <summary>
        /// One index per description entry. They have no initializer here, so each reads 0 until
        /// assigned.
        /// </summary>
        protected static int iaCityID,
            iaName,
            iaCode,
            iaOkato,
            iaCityType,
            iaZIPCode,
            iaStatus,
            ipCountry,
            ipRegion,
            ipRajon,
            icPoliticalDistricts,
            icStreets;
        /// <summary>
        /// One StepInt per index field, named by putting s in front of the index name.
        /// </summary>
        protected static StepInt siaCityID, siaName, siaCode, siaOkato, siaCityType, siaZIPCode, siaStatus, sipCountry, sipRegion, sipRajon, sicPoliticalDistricts, sicStreets;
    }
}
