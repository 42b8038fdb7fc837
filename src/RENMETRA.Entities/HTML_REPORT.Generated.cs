// Сгенерированная половина класса HTML_REPORT: описание сущности, индексы узлов и шаги.
using GEst.Common;
using GEst.Common.Collections;
using GEst.Common.Fields;
using GEst.Description;
using GEst.Entities;
using GEst.Expression;

namespace RENMETRA.Entities
{
    public partial class HTML_REPORT
    {
        /// <summary>
        /// Describes a stored HTML report: a Guid key and two string attributes, Name and Content.
        /// </summary>
        static readonly MetaObject od = new MetaObject(typeof(HTML_REPORT), 110, "Отчёты HTML", null,
            NodeDescription.Key("HtmlReportID", typeof(GuidField)),
            NodeDescription.Attr("Name", typeof(StringField)),
            NodeDescription.Attr("Content", typeof(StringField)));

        protected static int iaHtmlReportID = od.IndexOf("HtmlReportID"),
            iaName = od.IndexOf("Name"),
            iaContent = od.IndexOf("Content");
        protected static StepInt siaHtmlReportID, siaName, siaContent;

        /// <summary>
        /// Typed accessors over the indexes above. Each cast matches the field type in the
        /// description, GuidField for the key and StringField for the two attributes, and must be
        /// kept in step with it.
        /// </summary>
        GuidField _htmlreportid { get { return (GuidField)GetField(iaHtmlReportID); } }
        StringField _name { get { return (StringField)GetField(iaName); } }
        StringField _content { get { return (StringField)GetField(iaContent); } }
    }
}
