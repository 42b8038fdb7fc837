// Стенд-ин фреймворка GEst: описание сущности (MetaObject) и реестр описаний по имени и типу.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using GEst.Description;

namespace GEst.Common
{
    public class MetaObject : IObjectDescription
    {
        static readonly Dictionary<string, MetaObject> byName = new Dictionary<string, MetaObject>();
        static readonly Dictionary<Type, MetaObject> byType = new Dictionary<Type, MetaObject>();

        /// <summary>Описание, созданное последним в этом потоке: статический конструктор сущности
        /// спрашивает индексы своих узлов по имени сразу после того, как создал описание</summary>
        [ThreadStatic]
        internal static MetaObject Last;

        readonly List<IFieldNodeDescription> nodes = new List<IFieldNodeDescription>();

        /// <param name="type">Класс сущности</param>
        /// <param name="id">Числовой идентификатор сущности</param>
        /// <param name="nameRusPlur">Название во множественном числе</param>
        /// <param name="baseDescription">Описание базовой сущности: её узлы идут первыми</param>
        public MetaObject(Type type, int id, string nameRusPlur, MetaObject baseDescription, params NodeDescription[] own)
        {
            Type = type;
            Name = type.Name;
            ID = id;
            NameRusPlur = nameRusPlur;
            if (baseDescription != null)
                nodes.AddRange(baseDescription.nodes);
            foreach (NodeDescription n in own)
            {
                n.Index = nodes.Count;
                nodes.Add(n);
            }
            KeyIndex = nodes.FindIndex(n => ((NodeDescription)n).IsKey);
            lock (byName)
            {
                byName[Name] = this;
                byType[type] = this;
            }
            Last = this;
        }

        public Type Type { get; private set; }
        public string Name { get; private set; }
        public string name { get { return Name; } }
        public int ID { get; private set; }
        public string NameRusPlur { get; private set; }
        public IList<IFieldNodeDescription> Nodes { get { return nodes; } }
        /// <summary>Индекс узла первичного ключа</summary>
        public int KeyIndex { get; private set; }

        public NodeDescription this[int index] { get { return (NodeDescription)nodes[index]; } }

        public int IndexOf(string nodeName)
        {
            int i = nodes.FindIndex(n => n.Name == nodeName);
            if (i < 0)
                throw new ArgumentException("У сущности " + Name + " нет узла " + nodeName);
            return i;
        }

        public BaseObject NewAPObject(Apartment apartment)
        {
            return (BaseObject)Activator.CreateInstance(Type);
        }

        public override string ToString()
        {
            return Name;
        }

        /// <summary>Описание сущности по имени; класс сущности ищется в загруженных сборках</summary>
        public static MetaObject Find(string entityName)
        {
            lock (byName)
                if (byName.ContainsKey(entityName))
                    return byName[entityName];
            Type t = AppDomain.CurrentDomain.GetAssemblies()
                .SelectMany(a => { try { return a.GetTypes(); } catch { return new Type[0]; } })
                .FirstOrDefault(x => x.Name == entityName && typeof(BaseObject).IsAssignableFrom(x));
            return t == null ? null : Of(t);
        }

        /// <summary>Описание класса сущности (или ближайшего описанного предка)</summary>
        public static MetaObject Of(Type type)
        {
            for (Type t = type; t != null && t != typeof(BaseObject); t = t.BaseType)
            {
                RuntimeHelpers.RunClassConstructor(t.TypeHandle);
                lock (byName)
                    if (byType.ContainsKey(t))
                        return byType[t];
            }
            throw new GestKernelError("Нет описания сущности " + type.Name);
        }
    }
}
