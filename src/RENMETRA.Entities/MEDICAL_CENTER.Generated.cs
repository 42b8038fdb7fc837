// Сгенерированная половина класса MEDICAL_CENTER: описание сущности, индексы узлов и шаги.
using GEst.Common;
using GEst.Common.Collections;
using GEst.Common.Fields;
using GEst.Description;
using GEst.Entities;
using GEst.Expression;

namespace RENMETRA.Entities
{
    public partial class MEDICAL_CENTER
    {
        /// <summary>
        /// Describes a medical center with a Guid key and ShortName, FullName and Code strings.
        /// LPU_MAIN refers to it through its MedicalCenter parent, and it declares no parents or
        /// children of its own.
        /// </summary>
        static readonly MetaObject od = new MetaObject(typeof(MEDICAL_CENTER), 115, "Медицинские центры", null,
            NodeDescription.Key("MedicalCenterID", typeof(GuidField)),
            NodeDescription.Attr("ShortName", typeof(StringField)),
            NodeDescription.Attr("FullName", typeof(StringField)),
            NodeDescription.Attr("Code", typeof(StringField)));

        /// <summary>
        /// Looked up by name in od during type initialization, so od must remain above these lines
        /// in this file.
        /// </summary>
        protected static int iaMedicalCenterID = od.IndexOf("MedicalCenterID"),
            iaShortName = od.IndexOf("ShortName"),
            iaFullName = od.IndexOf("FullName"),
            iaCode = od.IndexOf("Code");
        protected static StepInt siaMedicalCenterID, siaShortName, siaFullName, siaCode;
    }
}
