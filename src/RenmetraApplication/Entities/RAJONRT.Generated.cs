// Сгенерированная половина класса RAJONRT: описание сущности, индексы узлов и шаги.
using GEst.Common;
using GEst.Common.Collections;
using GEst.Common.Fields;
using GEst.Description;
using GEst.Entities;
using GEst.Expression;

namespace RENMETRA.Entities
{
    public partial class RAJONRT
    {
        /// <summary>
        /// Must stay above the index fields, because static initializers in one file run in textual
        /// order. Otherwise the IndexOf calls below would run on a null od and fail type
        /// initialization.
        /// </summary>
        static readonly MetaObject od = new MetaObject(typeof(RAJONRT), 136, "Районы РТ", null,
            NodeDescription.Key("RajonrtID", typeof(GuidField)),
            NodeDescription.Attr("Name", typeof(StringField)),
            NodeDescription.Attr("Code", typeof(StringField)));

        /// <summary>
        /// Each name repeats one given to the description above.
        /// </summary>
        protected static int iaRajonrtID = od.IndexOf("RajonrtID"),
            iaName = od.IndexOf("Name"),
            iaCode = od.IndexOf("Code");
    }
}
