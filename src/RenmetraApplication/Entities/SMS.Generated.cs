// Сгенерированная половина класса SMS: описание сущности, индексы узлов и шаги.
using GEst.Common;
using GEst.Common.Collections;
using GEst.Common.Fields;
using GEst.Description;
using GEst.Entities;
using GEst.Expression;

namespace RENMETRA.Entities
{
    public partial class SMS
    {
        /// <summary>
        /// Built before the index fields so their IndexOf calls can use it: od initializes first in
        /// textual order within this file. Moving it below them leaves od null when they run.
        /// Patient and Users are Parent nodes whose second string names the target entity.
        /// </summary>
        static readonly MetaObject od = new MetaObject(typeof(SMS), 142, "Сообщения", null,
            NodeDescription.Key("SmsID", typeof(GuidField)),
            NodeDescription.Attr("CellNumber", typeof(StringField)),
            NodeDescription.Attr("Message", typeof(StringField)),
            NodeDescription.Attr("SendDateTime", typeof(DateTimeField)),
            NodeDescription.Attr("CreateDateTime", typeof(DateTimeField)),
            NodeDescription.Attr("CellNumberA", typeof(StringField)),
            NodeDescription.Attr("CellNumberB", typeof(StringField)),
            NodeDescription.Parent("Patient", "PATIENT"),
            NodeDescription.Parent("Users", "USERS"));

        /// <summary>
        /// Nine indices, one per node in the description and in the same order. Renaming a node
        /// means changing its string in both places.
        /// </summary>
        protected static int iaSmsID = od.IndexOf("SmsID"),
            iaCellNumber = od.IndexOf("CellNumber"),
            iaMessage = od.IndexOf("Message"),
            iaSendDateTime = od.IndexOf("SendDateTime"),
            iaCreateDateTime = od.IndexOf("CreateDateTime"),
            iaCellNumberA = od.IndexOf("CellNumberA"),
            iaCellNumberB = od.IndexOf("CellNumberB"),
            ipPatient = od.IndexOf("Patient"),
            ipUsers = od.IndexOf("Users");
    }
}
