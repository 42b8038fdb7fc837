// Стенд-ин фреймворка GEst: ядро в памяти, без базы данных. Сохранённые объекты хранятся по сущности
// и первичному ключу; выборка возвращает объекты сущности, подходящие под условие.
using System;
using System.Collections.Generic;
using System.Linq;
using GEst.Common.Collections;
using GEst.Description;
using GEst.Expression;

namespace GEst.Common
{
    public enum KernelId { Simple, Custom }

    public enum KernelKind { Simple, Custom }

    public class Apartment
    {
        public static readonly Apartment Default = new Apartment();
        public Kernel Kernel { get { return Kernel.Instance; } }
    }

    public class Kernel
    {
        internal static readonly Kernel Instance = new Kernel();
        static readonly Dictionary<string, Dictionary<object, BaseObject>> store = new Dictionary<string, Dictionary<object, BaseObject>>();
        static int lastIntKey;

        public KernelKind Kind { get { return KernelKind.Simple; } }
        public KernelId Id { get { return KernelId.Simple; } }
        public KernelId DefaultKernelId { get { return KernelId.Simple; } }

        internal static object NewKey(MetaObject od)
        {
            Type t = od[od.KeyIndex].FieldType;
            if (t == typeof(Fields.GuidField))
                return Guid.NewGuid();
            if (t == typeof(Fields.IntField))
                lock (store) return ++lastIntKey;
            return null;
        }

        static Dictionary<object, BaseObject> Objects(string entity)
        {
            Dictionary<object, BaseObject> d;
            if (!store.TryGetValue(entity, out d))
                store[entity] = d = new Dictionary<object, BaseObject>();
            return d;
        }

        internal static void Store(IObjectDescription od, BaseObject bo)
        {
            if (bo.PrimaryKeyValue == null)
                throw new GestKernelError("У объекта " + od.Name + " нет первичного ключа");
            lock (store) Objects(od.Name)[bo.PrimaryKeyValue] = bo;
        }

        /// <summary>Сохранённый объект сущности по ключу</summary>
        public static BaseObject Find(IObjectDescription od, object pkValue)
        {
            if (od == null || pkValue == null)
                return null;
            BaseObject bo;
            lock (store) return Objects(od.Name).TryGetValue(pkValue, out bo) ? bo : null;
        }

        /// <summary>Сохранённые объекты сущности, подходящие под условие (null или FictiveLexem — все)</summary>
        public static BaseObjectList Select(IObjectDescription od, Apartment apartment, ILexem condition)
        {
            List<BaseObject> all;
            lock (store) all = Objects(od.Name).Values.ToList();
            BaseObjectList list = new BaseObjectList(apartment);
            foreach (BaseObject bo in all)
                if (condition == null || Equals(condition.Value(bo), true))
                    list.Add(bo);
            return list;
        }

        public BaseObject GetObject(IObjectDescription od, object apartment, object pkValue, KernelId kernelId)
        {
            return Find(od, pkValue);
        }
    }

    public static class KernelFactory
    {
        public static BaseObject GetObject(IObjectDescription od, object apartment, object pkValue, KernelId kernelId)
        {
            return Kernel.Find(od, pkValue);
        }
    }

    public static class ObjectFactory
    {
        public static BaseObject CreateObject(IObjectDescription od, Apartment apartment, object pkValue, KernelId kernelId)
        {
            return Kernel.Find(od, pkValue);
        }
    }

    [Serializable]
    public class GestKernelError : Exception
    {
        public GestKernelError(string message) : base(message) { }
    }
}
