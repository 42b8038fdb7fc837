// Сгенерированная половина класса BUILD_FILE: описание сущности, индексы узлов, шаги и конструкторы.
using GEst.Common;
using GEst.Common.Collections;
using GEst.Common.Fields;
using GEst.Description;
using GEst.Entities;
using GEst.Expression;

namespace RENMETRA.Entities
{
    public partial class BUILD_FILE
    {
        /// <summary>
        /// Built once when the type initializes and shared by every instance. It declares no Key
        /// node, and its fourth argument is the description of VCLib.Entities.FILE instead of null.
        /// </summary>
        static readonly MetaObject od = new MetaObject(typeof(BUILD_FILE), 102, "Файлы сборок", MetaObject.Of(typeof(VCLib.Entities.FILE)),
            NodeDescription.Attr("BuildVersion", typeof(StringField)),
            NodeDescription.Attr("BuildDescription", typeof(StringField)),
            NodeDescription.Attr("RequiredVersion", typeof(StringField)),
            NodeDescription.Attr("BuildDate", typeof(DateTimeField)));

        /// <summary>
        /// Static initializers run in text order, so od above is already built when these IndexOf
        /// calls run. Moving them above od would call IndexOf on null. Each string must match a
        /// node name passed to od.
        /// </summary>
        protected static int iaBuildVersion = od.IndexOf("BuildVersion"),
            iaBuildDescription = od.IndexOf("BuildDescription"),
            iaRequiredVersion = od.IndexOf("RequiredVersion"),
            iaBuildDate = od.IndexOf("BuildDate");
        protected static StepInt siaBuildVersion, siaBuildDescription, siaRequiredVersion, siaBuildDate;

        public BUILD_FILE() { }
        protected BUILD_FILE(IObjectDescription od, Apartment apartment, object pkValue, KernelId kernelId) : base(od, apartment, pkValue, kernelId) { }
    }
}
