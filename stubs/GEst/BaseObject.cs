// Стенд-ин фреймворка GEst: объект сущности. Одно хранилище узлов на объект; все способы доступа
// (поля, ссылки, списки детей по индексу, по имени или по имени вызывающего свойства) читают и пишут его.
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using GEst.Common.Collections;
using GEst.Common.Fields;
using GEst.Description;
using GEst.Expression;

namespace GEst.Common
{
    [Serializable]
    public abstract class BaseObject
    {
        [NonSerialized] readonly MetaObject od;
        readonly object[] values;
        readonly bool[] invalid;
        [NonSerialized] ObjectField[] fields;
        [NonSerialized] ChildList[] childs;
        [NonSerialized] bool calculating;

        protected BaseObject()
        {
            od = MetaObject.Of(GetType());
            values = new object[od.Nodes.Count];
            invalid = new bool[od.Nodes.Count];
            if (od.KeyIndex >= 0)
                values[od.KeyIndex] = Kernel.NewKey(od);
            Initialize();
        }

        protected BaseObject(IObjectDescription od, Apartment apartment, object pkValue, KernelId kernelId)
        {
            this.od = (MetaObject)od;
            values = new object[od.Nodes.Count];
            invalid = new bool[od.Nodes.Count];
            if (this.od.KeyIndex >= 0)
                values[this.od.KeyIndex] = pkValue;
        }

        protected BaseObject(SerializationInfo info, StreamingContext context) : this()
        {
        }

        #region Описание и ключ

        public static MetaObject GetObjectDescription(string entityName)
        {
            return MetaObject.Find(entityName);
        }

        public IObjectDescription GetDescription() { return od; }
        protected IObjectDescription InitializeDescription() { return od; }
        /// <summary>Имя сущности</summary>
        public string Name { get { return od.Name; } }

        public object PrimaryKeyValue { get { return od.KeyIndex < 0 ? null : values[od.KeyIndex]; } }
        protected object GetLastValue() { return PrimaryKeyValue; }
        protected IObjectField PK { get { return idField; } }
        protected IObjectField idField { get { return (IObjectField)GetField(od.KeyIndex); } }

        public Apartment Apartment { get { return Apartment.Default; } }
        protected Kernel Kernel { get { return Apartment.Kernel; } }
        protected KernelId KernelId { get { return Kernel.Id; } }

        /// <summary>Объект ещё не сохранён</summary>
        public bool IsNew { get { return Kernel.Find(od, PrimaryKeyValue) != this; } }
        /// <summary>Объект изменён после последнего сохранения</summary>
        public bool IsModified { get; private set; }

        protected static int GetIndexOfAttribute(string name) { return MetaObject.Last.IndexOf(name); }
        protected static int GetIndexOfParent(string name) { return MetaObject.Last.IndexOf(name); }
        protected static int GetIndexOfChild(string name) { return MetaObject.Last.IndexOf(name); }

        #endregion

        #region Хранилище узлов

        internal object ReadRaw(int i) { return values[i]; }
        internal bool IsValid(int i) { return !invalid[i]; }

        internal object ReadValue(int i)
        {
            if (od[i].Kind == NodeKind.Calculated && !calculating)
            {
                calculating = true;
                try { CalculateAttribute((IObjectField)GetField(i), new StepInt(i)); }
                finally { calculating = false; }
            }
            return values[i];
        }

        internal void WriteValue(int i, object value, bool valid)
        {
            values[i] = value;
            invalid[i] = !valid;
            IsModified = true;
        }

        /// <summary>Поле атрибута, объект родителя или список детей узла</summary>
        protected object GetField(int i)
        {
            NodeDescription node = od[i];
            if (node.Kind == NodeKind.Parent)
                return GetParentObject(i);
            if (node.Kind == NodeKind.Child)
            {
                if (childs == null) childs = new ChildList[values.Length];
                return childs[i] ?? (childs[i] = new ChildList(this, new StepInt(i)));
            }
            if (fields == null) fields = new ObjectField[values.Length];
            if (fields[i] == null)
            {
                ObjectField f = (ObjectField)Activator.CreateInstance(node.FieldType);
                f.Owner = this;
                f.Index = i;
                fields[i] = f;
            }
            return fields[i];
        }

        protected object GetField(int i, string column) { return GetField(i); }

        /// <summary>Ставит родителя (объект или его ключ) или значение атрибута</summary>
        protected void SetField(int i, object value)
        {
            if (od[i].Kind == NodeKind.Parent)
                WriteValue(i, value, true);
            else
                ((ObjectField)GetField(i)).Value = value;
        }

        BaseObject GetParentObject(int i)
        {
            object v = values[i];
            if (v == null || v is BaseObject)
                return (BaseObject)v;
            return Kernel.Find(MetaObject.Find(od[i].Target), v);
        }

        /// <summary>Ключ родителя или значение атрибута</summary>
        internal object GetOneValue(int i)
        {
            object v = od[i].Kind == NodeKind.Parent ? values[i] : ReadValue(i);
            BaseObject bo = v as BaseObject;
            return bo != null ? bo.PrimaryKeyValue : v;
        }

        public object this[int i]
        {
            get { return GetField(i); }
            set { SetField(i, value); }
        }

        public object this[string nodeName]
        {
            get { return GetField(od.IndexOf(nodeName)); }
            set { SetField(od.IndexOf(nodeName), value); }
        }

        public AttributeValues AttributeValue { get { return new AttributeValues(this); } }

        public TKey GetIndex<TKey>() { return (TKey)PrimaryKeyValue; }

        protected NodeAccessor ba { get { return new NodeAccessor(this); } }
        protected NodeAccessor _Attrs { get { return new NodeAccessor(this); } }
        protected NodeAccessor _Ptrs { get { return new NodeAccessor(this); } }
        protected NodeAccessor _Childs { get { return new NodeAccessor(this); } }
        protected NodeAccessor iField { get { return new NodeAccessor(this); } }
        protected NodeAccessor iChild { get { return new NodeAccessor(this); } }

        protected object DirectGetField(int i) { return GetField(i); }
        protected object DirectGetChild(int i) { return GetField(i); }
        protected ChildList GetChildList(string name) { return (ChildList)GetField(od.IndexOf(name)); }

        protected object Get(int i) { return GetField(i); }
        protected void Set(int i, object value) { SetField(i, value); }
        protected BaseObject GetParent(int i, bool load) { return GetParentObject(i); }
        protected void SetParent(int i, BaseObject value) { SetField(i, value); }
        protected BaseObject DirectGetParent(int i) { return GetParentObject(i); }
        protected void DirectSetParentIDAndObject(int i, BaseObject value) { SetField(i, value); }
        protected BaseObject GetRelatedParent(int i) { return GetParentObject(i); }
        protected void SetRelatedParent(int i, BaseObject value) { SetField(i, value); }
        protected BaseObject GetRef(string name) { return GetParentObject(od.IndexOf(name)); }
        protected void SetRef(string name, BaseObject value) { SetField(od.IndexOf(name), value); }
        protected BaseObject KernelReferenceGet([CallerMemberName] string property = null) { return GetRef(property); }
        protected void KernelReferenceSet(BaseObject value, [CallerMemberName] string property = null) { SetRef(property, value); }

        #endregion

        #region Жизненный цикл

        /// <summary>Выполняется при создании нового объекта</summary>
        protected virtual void Initialize()
        {
        }

        protected virtual ValidateErrorsCollection InternalValidate()
        {
            return null;
        }

        protected virtual void CalculateAttribute(IObjectField of, StepInt step)
        {
        }

        protected virtual BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue, KernelId kernelId)
        {
            return Kernel.GetObject(od, apartment, pkValue, kernelId);
        }

        protected virtual BaseObject KernelGetObject()
        {
            return od.NewAPObject(Apartment);
        }

        /// <summary>Ошибки проверки объекта (null — ошибок нет)</summary>
        public ValidateErrorsCollection Validate()
        {
            return InternalValidate();
        }

        /// <summary>Проверяет и сохраняет объект в ядре</summary>
        public void Save()
        {
            ValidateErrorsCollection errors = InternalValidate();
            if (errors != null)
                throw new GEst.Exceptions.ValidateException(this, errors);
            Kernel.Store(od, this);
            IsModified = false;
        }

        /// <summary>Сохраняет объект в процессе сохранения; без процесса — сразу</summary>
        public void Save(Process process)
        {
            if (process == null)
                Save();
            else
                process.Objects.Add(this);
        }

        #endregion

        #region Команды, стили, обязательные атрибуты

        public virtual void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType)
        {
        }

        public virtual string GetStyle(string styleType, string context)
        {
            return null;
        }

        public virtual PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            return new PathsCollection();
        }

        /// <summary>Объект контекста: новый объект сущности, которую контекст называет</summary>
        protected BaseObject GetContextObject(string context)
        {
            MetaObject contextOd = string.IsNullOrEmpty(context) ? null : MetaObject.Find(context);
            return contextOd == null ? null : contextOd.NewAPObject(Apartment);
        }

        #endregion
    }

    /// <summary>Доступ к узлам объекта по индексу (ba[], _Attrs[], _Ptrs[], _Childs[], iField[], iChild[])</summary>
    public class NodeAccessor
    {
        readonly BaseObject bo;
        public NodeAccessor(BaseObject bo) { this.bo = bo; }
        public object this[int i]
        {
            get { return bo[i]; }
            set { bo[i] = value; }
        }
    }

    /// <summary>Значения узлов по шагу: атрибут — его значение, ссылка — ключ родителя</summary>
    public struct AttributeValues
    {
        readonly BaseObject bo;
        public AttributeValues(BaseObject bo) { this.bo = bo; }
        public object GetOneValue(Step step) { return bo.GetOneValue(step.i); }
        public void SetOneValue(Step step, object value) { bo[step.i] = value; }
    }
}
