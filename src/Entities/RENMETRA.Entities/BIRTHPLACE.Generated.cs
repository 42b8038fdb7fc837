// Сгенерированная половина класса BIRTHPLACE: описание сущности, индексы узлов и шаги.
using GEst.Common;
using GEst.Common.Collections;
using GEst.Common.Fields;
using GEst.Description;
using GEst.Entities;
using GEst.Expression;

namespace RENMETRA.Entities
{
    public partial class BIRTHPLACE
    {
        static readonly MetaObject od = new MetaObject(typeof(BIRTHPLACE), 101, "Места рождения", null,
            NodeDescription.Key("BirthplaceID", typeof(GuidField)),
            NodeDescription.Attr("Name", typeof(StringField)));

        /// <summary>
        /// Indexes are looked up by name in od as the class initializes. Static initializers within
        /// one file run in textual order, so od must stay above these lines and in this same file.
        /// The order across parts of a partial class is not guaranteed.
        /// </summary>
        protected static int iaBirthplaceID = od.IndexOf("BirthplaceID"),
            iaName = od.IndexOf("Name");
        protected static StepInt siaBirthplaceID, siaName;
    }
}
