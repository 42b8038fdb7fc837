// Сгенерированная половина класса SPECIALITY: описание сущности, индексы узлов и шаги.
using GEst.Common;
using GEst.Common.Collections;
using GEst.Common.Fields;
using GEst.Description;
using GEst.Entities;
using GEst.Expression;

namespace RENMETRA.Entities
{
    public partial class SPECIALITY
    {
        /// <summary>
        /// Describes specialities with the same nodes as POST_TYPE except its parent: a Guid key,
        /// Code, Name and CodeMz strings and an integer TFomsCode. Each name becomes a static index
        /// and a StepInt slot, and POST's Speciality parent points here.
        /// </summary>
        static readonly MetaObject od = new MetaObject(typeof(SPECIALITY), 144, "Специальности", null,
            NodeDescription.Key("SpecialityID", typeof(GuidField)),
            NodeDescription.Attr("Code", typeof(StringField)),
            NodeDescription.Attr("Name", typeof(StringField)),
            NodeDescription.Attr("CodeMz", typeof(StringField)),
            NodeDescription.Attr("TFomsCode", typeof(IntField)));

        /// <summary>
        /// Resolved once, in order, at type initialization.
        /// </summary>
        protected static int iaSpecialityID = od.IndexOf("SpecialityID"),
            iaCode = od.IndexOf("Code"),
            iaName = od.IndexOf("Name"),
            iaCodeMz = od.IndexOf("CodeMz"),
            iaTFomsCode = od.IndexOf("TFomsCode");
        protected static StepInt siaSpecialityID, siaCode, siaName, siaCodeMz, siaTFomsCode;
    }
}
