// Сгенерированная половина класса ADDRESS: описание сущности, индексы узлов и шаги.
using GEst.Common;
using GEst.Common.Collections;
using GEst.Common.Fields;
using GEst.Description;
using GEst.Entities;
using GEst.Expression;

namespace RENMETRA.Entities
{
    public partial class ADDRESS
    {
        /// <summary>
        /// Describes an address entity. It has a Guid key, house, block, flat, ZIP code and
        /// free-form strings, parents on CITY, STREET and LPU_MAIN, and an Address string declared
        /// last. Names are resolved to static indexes.
        /// </summary>
        static readonly MetaObject od = new MetaObject(typeof(ADDRESS), 100, "Адреса", null,
            NodeDescription.Key("AddressID", typeof(GuidField)),
            NodeDescription.Attr("House", typeof(StringField)),
            NodeDescription.Attr("Block", typeof(StringField)),
            NodeDescription.Attr("Flat", typeof(StringField)),
            NodeDescription.Attr("ZIPCode", typeof(StringField)),
            NodeDescription.Attr("FreeAddressString", typeof(StringField)),
            NodeDescription.Parent("City", "CITY"),
            NodeDescription.Parent("Street", "STREET"),
            NodeDescription.Parent("LpuMain", "LPU_MAIN"),
            NodeDescription.Attr("Address", typeof(StringField)));

        /// <summary>
        /// Each lookup runs once at type initialization and relies on od, declared above, already
        /// existing. PATIENT_ADDRESS repeats several of these node names, but each class resolves
        /// them against its own od.
        /// </summary>
        protected static int iaAddressID = od.IndexOf("AddressID"),
            iaHouse = od.IndexOf("House"),
            iaBlock = od.IndexOf("Block"),
            iaFlat = od.IndexOf("Flat"),
            iaZIPCode = od.IndexOf("ZIPCode"),
            iaFreeAddressString = od.IndexOf("FreeAddressString"),
            ipCity = od.IndexOf("City"),
            ipStreet = od.IndexOf("Street"),
            ipLpuMain = od.IndexOf("LpuMain"),
            iaAddress = od.IndexOf("Address");
    }
}
