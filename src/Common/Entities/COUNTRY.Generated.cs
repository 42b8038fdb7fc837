// Сгенерированная половина класса COUNTRY: описание сущности, индексы узлов и шаги.
using GEst.Common;
using GEst.Common.Collections;
using GEst.Common.Fields;
using GEst.Description;
using GEst.Entities;
using GEst.Expression;

namespace RENMETRA.Entities
{
    public partial class COUNTRY
    {
        /// <summary>
        /// Describes a country: a GlobeID key and six string attributes, with no parent or child
        /// nodes. REGION and CITY reach it through their own Country parent. The example saves the
        /// country before linking it into either.
        /// </summary>
        static readonly MetaObject od = new MetaObject(typeof(COUNTRY), 104, "Страны", null,
            NodeDescription.Key("GlobeID", typeof(GuidField)),
            NodeDescription.Attr("Name", typeof(StringField)),
            NodeDescription.Attr("Code", typeof(StringField)),
            NodeDescription.Attr("Okato", typeof(StringField)),
            NodeDescription.Attr("FullName", typeof(StringField)),
            NodeDescription.Attr("Alpha2", typeof(StringField)),
            NodeDescription.Attr("Alpha3", typeof(StringField)));

        /// <summary>
        /// Declared without an initializer, so each index holds 0 until assigned.
        /// </summary>
        protected static int iaCountryID,
            iaName,
            iaCode,
            iaOkato,
            iaFullName,
            iaAlpha2,
            iaAlpha3;
        protected static StepInt siaCountryID, siaName, siaCode, siaOkato, siaFullName, siaAlpha2, siaAlpha3;
    }
}
