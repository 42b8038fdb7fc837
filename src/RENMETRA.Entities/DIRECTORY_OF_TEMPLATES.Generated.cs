// Сгенерированная половина класса DIRECTORY_OF_TEMPLATES: описание сущности, индексы узлов и шаги.
using GEst.Common;
using GEst.Common.Collections;
using GEst.Common.Fields;
using GEst.Description;
using GEst.Entities;
using GEst.Expression;

namespace RENMETRA.Entities
{
    public partial class DIRECTORY_OF_TEMPLATES
    {
        /// <summary>
        /// Describes a template. The key DirectoryOfTemplatesID comes third, after two string
        /// attributes. MainEntities is a parent of type ENTITIES, the same type that
        /// MEDICAL_SYMPTOM_DICTIONARY_VALUE points to.
        /// </summary>
        static readonly MetaObject od = new MetaObject(typeof(DIRECTORY_OF_TEMPLATES), 107, "Шаблоны", null,
            NodeDescription.Attr("PathAtrributeCollection", typeof(StringField)),
            NodeDescription.Attr("TextTemplates", typeof(StringField)),
            NodeDescription.Key("DirectoryOfTemplatesID", typeof(GuidField)),
            NodeDescription.Attr("TemplatesName", typeof(StringField)),
            NodeDescription.Parent("MainEntities", "ENTITIES"));

        /// <summary>
        /// Indexes are resolved by name, so the node name PathAtrributeCollection must be passed
        /// with exactly this spelling. od must stay declared above in this file.
        /// </summary>
        protected static int iaPathAtrributeCollection = od.IndexOf("PathAtrributeCollection"),
            iaTextTemplates = od.IndexOf("TextTemplates"),
            iaDirectoryOfTemplatesID = od.IndexOf("DirectoryOfTemplatesID"),
            iaTemplatesName = od.IndexOf("TemplatesName"),
            ipMainEntities = od.IndexOf("MainEntities");
        protected static StepInt siaPathAtrributeCollection, siaTextTemplates, siaDirectoryOfTemplatesID, siaTemplatesName, sipMainEntities;
    }
}
