// Стенд-ин фреймворка GEst/VCLib: сущности самого фреймворка (перечисления, роли, сущности,
// пользователи, история объектов, файлы) с их описаниями, и базовый класс объектов VCLib.
using System;
using System.Runtime.Serialization;
using GEst.Common;
using GEst.Common.Fields;
using GEst.Description;

namespace GEst.Entities
{
    public class BaseEnumHolder
    {
    }

    [Serializable]
    public class ENUMS : BaseObject
    {
        static readonly MetaObject od = new MetaObject(typeof(ENUMS), 1, "Перечисления", null,
            NodeDescription.Key("EnumsID", typeof(GuidField)), NodeDescription.Attr("Name", typeof(StringField)));
    }

    [Serializable]
    public class ROLES : BaseObject
    {
        static readonly MetaObject od = new MetaObject(typeof(ROLES), 2, "Роли", null,
            NodeDescription.Key("RolesID", typeof(GuidField)), NodeDescription.Attr("Name", typeof(StringField)));
    }

    [Serializable]
    public class ENTITIES : BaseObject
    {
        static readonly MetaObject od = new MetaObject(typeof(ENTITIES), 3, "Сущности", null,
            NodeDescription.Key("EntitiesID", typeof(GuidField)), NodeDescription.Attr("Name", typeof(StringField)));
    }

    [Serializable]
    public class BASE_USERS : VCLib.Entities.VCLibDataObject
    {
        static readonly MetaObject od = new MetaObject(typeof(BASE_USERS), 4, "Пользователи", null,
            NodeDescription.Key("UserID", typeof(GuidField)), NodeDescription.Attr("Login", typeof(StringField)),
            NodeDescription.Parent("Post", "POST"));

        public StringField Login { get { return (StringField)this["Login"]; } }

        public BaseObject Post
        {
            get { return (BaseObject)this["Post"]; }
            set { this["Post"] = value; }
        }
    }

    [Serializable]
    public class ObjectHistoryRecord : BaseObject
    {
        static readonly MetaObject od = new MetaObject(typeof(ObjectHistoryRecord), 5, "История объектов", null,
            NodeDescription.Key("ObjectHistoryRecordID", typeof(GuidField)), NodeDescription.Attr("ObjectID", typeof(GuidField)));

        public static readonly int IaObjectID = od.IndexOf("ObjectID");

        public ObjectHistoryRecord() { }
        protected ObjectHistoryRecord(string dataName) { }
        protected ObjectHistoryRecord(IObjectDescription od, Apartment apartment, object pkValue, KernelId kernelId) : base(od, apartment, pkValue, kernelId) { }
        protected ObjectHistoryRecord(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}

namespace VCLib.Entities
{
    [Serializable]
    public abstract class VCLibDataObject : BaseObject
    {
        protected VCLibDataObject() { }
        protected VCLibDataObject(IObjectDescription od, Apartment apartment, object pkValue, KernelId kernelId) : base(od, apartment, pkValue, kernelId) { }
        protected VCLibDataObject(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }

    [Serializable]
    public class FILE : VCLibDataObject
    {
        static readonly MetaObject od = new MetaObject(typeof(FILE), 6, "Файлы", null,
            NodeDescription.Key("FileID", typeof(GuidField)));

        public FILE() { }
        protected FILE(IObjectDescription od, Apartment apartment, object pkValue, KernelId kernelId) : base(od, apartment, pkValue, kernelId) { }
    }
}

namespace VCLib.Drawing
{
    public static class Resources
    {
        public static readonly GEst.CommandImage image_no_image16 = new GEst.CommandImage("image_no_image16");
    }
}

namespace VCLib.Misc
{
    [Serializable]
    public class VCException : Exception
    {
        public VCException(string message) : base(message) { }
    }
}
