// Сгенерированная половина класса DICTIONARY_BASE: описание сущности, индексы узлов и шаги.
using GEst.Common;
using GEst.Common.Collections;
using GEst.Common.Fields;
using GEst.Description;
using GEst.Entities;
using GEst.Expression;

namespace RENMETRA.Entities
{
    public partial class DICTIONARY_BASE
    {
        /// <summary>
        /// Describes a dictionary entry whose key DictionaryID is an IntField, unlike the Guid keys
        /// of the other entities. It also has string Code and Name attributes and two DateTimeField
        /// dates.
        /// </summary>
        static readonly MetaObject od = new MetaObject(typeof(DICTIONARY_BASE), 106, "Справочники", null,
            NodeDescription.Key("DictionaryID", typeof(IntField)),
            NodeDescription.Attr("Code", typeof(StringField)),
            NodeDescription.Attr("Name", typeof(StringField)),
            NodeDescription.Attr("DateAdd", typeof(DateTimeField)),
            NodeDescription.Attr("DateRemove", typeof(DateTimeField)));

        protected static int iaDictionaryID = od.IndexOf("DictionaryID"),
            iaCode = od.IndexOf("Code"),
            iaName = od.IndexOf("Name"),
            iaDateAdd = od.IndexOf("DateAdd"),
            iaDateRemove = od.IndexOf("DateRemove");
        protected static StepInt siaDictionaryID, siaCode, siaName, siaDateAdd, siaDateRemove;

        /// <summary>
        /// Each private accessor fetches the field object at the index bound above and casts it to
        /// the type the description gives that node. If a node's field type changes, the matching
        /// cast must change too, or it throws InvalidCastException.
        /// </summary>
        IntField _dictionaryid { get { return (IntField)GetField(iaDictionaryID); } }
        StringField _code { get { return (StringField)GetField(iaCode); } }
        StringField _name { get { return (StringField)GetField(iaName); } }
        DateTimeField _dateadd { get { return (DateTimeField)GetField(iaDateAdd); } }
        DateTimeField _dateremove { get { return (DateTimeField)GetField(iaDateRemove); } }
    }
}
