// Сгенерированная половина класса PATIENT_ADDRESS: описание сущности, индексы узлов и шаги.
using GEst.Common;
using GEst.Common.Collections;
using GEst.Common.Fields;
using GEst.Description;
using GEst.Entities;
using GEst.Expression;

namespace RENMETRA.Entities
{
    public partial class PATIENT_ADDRESS
    {
        /// <summary>
        /// Describes a patient address entity. It has a Guid key, string parts such as house,
        /// block, flat and ZIP code, the string attributes Address, ShortAddress and CityAddress, a
        /// Location choice, and parent links to CITY, STREET, POLITICAL_DISTRICT and DISTRICT.
        /// Every node name is then resolved to a static index and paired with a StepInt slot.
        /// </summary>
        static readonly MetaObject od = new MetaObject(typeof(PATIENT_ADDRESS), 124, "Адреса пациентов", null,
            NodeDescription.Key("AddressID", typeof(GuidField)),
            NodeDescription.Attr("House", typeof(StringField)),
            NodeDescription.Attr("Block", typeof(StringField)),
            NodeDescription.Attr("Flat", typeof(StringField)),
            NodeDescription.Attr("ZIPCode", typeof(StringField)),
            NodeDescription.Attr("FreeAddressString", typeof(StringField)),
            NodeDescription.Attr("Address", typeof(StringField)),
            NodeDescription.Attr("ShortAddress", typeof(StringField)),
            NodeDescription.Choice("Location"),
            NodeDescription.Parent("City", "CITY"),
            NodeDescription.Attr("CityAddress", typeof(StringField)),
            NodeDescription.Parent("Street", "STREET"),
            NodeDescription.Parent("PoliticalDistrict", "POLITICAL_DISTRICT"),
            NodeDescription.Parent("District", "DISTRICT"));

        /// <summary>
        /// The prefixes follow the node kind: ia for Attr and Key nodes, ich for the Location
        /// choice, ip for parents. Each lookup runs once at type initialization and relies on od,
        /// declared above, already being built.
        /// </summary>
        protected static int iaAddressID = od.IndexOf("AddressID"),
            iaHouse = od.IndexOf("House"),
            iaBlock = od.IndexOf("Block"),
            iaFlat = od.IndexOf("Flat"),
            iaZIPCode = od.IndexOf("ZIPCode"),
            iaFreeAddressString = od.IndexOf("FreeAddressString"),
            iaAddress = od.IndexOf("Address"),
            iaShortAddress = od.IndexOf("ShortAddress"),
            ichLocation = od.IndexOf("Location"),
            ipCity = od.IndexOf("City"),
            iaCityAddress = od.IndexOf("CityAddress"),
            ipStreet = od.IndexOf("Street"),
            ipPoliticalDistrict = od.IndexOf("PoliticalDistrict"),
            ipDistrict = od.IndexOf("District");
        /// <summary>
        /// One StepInt for each index field above, in the same order.
        /// </summary>
        protected static StepInt siaAddressID, siaHouse, siaBlock, siaFlat, siaZIPCode, siaFreeAddressString, siaAddress, siaShortAddress, sichLocation, sipCity, siaCityAddress, sipStreet, sipPoliticalDistrict, sipDistrict;
    }
}
