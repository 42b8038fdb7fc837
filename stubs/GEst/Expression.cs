// Стенд-ин фреймворка GEst: шаги (индексы узлов), лексемы (путь или условие, вычисляемые на объекте),
// наборы путей обязательных атрибутов и запросы.
using System;
using System.Collections.Generic;
using System.Linq;
using GEst.Common;
using GEst.Common.Collections;
using GEst.Common.Fields;

namespace GEst.Expression
{
    /// <summary>Шаг: индекс узла сущности</summary>
    public class Step
    {
        public readonly int i;
        public Step(int i) { this.i = i; }
        public override bool Equals(object obj) { Step s = obj as Step; return s != null && s.i == i; }
        public override int GetHashCode() { return i; }
    }

    public class StepInt : Step
    {
        public StepInt(int i) : base(i) { }
    }

    public static class StepHelper
    {
        /// <summary>В стенд-ине шаги не требуют подготовки: индексы известны из описаний</summary>
        public static void Init()
        {
        }
    }

    public interface ILexem
    {
        object Value(BaseObject bo);
    }

    /// <summary>Лексема-путь: значение атрибута по пути через ссылки ("Patient.LastName")</summary>
    public class Lexem : ILexem
    {
        readonly string path;

        public Lexem(string path) { this.path = path; }

        public virtual object Value(BaseObject bo)
        {
            object v = bo;
            foreach (string part in path.Split('.'))
            {
                if (v == null) return null;
                v = ((BaseObject)v)[part];
                ObjectField f = v as ObjectField;
                if (f != null) v = f.Value;
            }
            return v is BaseObject ? ((BaseObject)v).PrimaryKeyValue : v;
        }
    }

    /// <summary>Условие "путь равен значению"</summary>
    public class EqualLexem : Lexem
    {
        readonly object value;
        public EqualLexem(string path, object value) : base(path) { this.value = value; }
        public override object Value(BaseObject bo) { return Equals(base.Value(bo), value); }
    }

    public class BoolExpression : ILexem
    {
        readonly bool value;
        public BoolExpression(bool value) { this.value = value; }
        public object Value(BaseObject bo) { return value; }
    }

    /// <summary>Фиктивное условие: подходит любой объект</summary>
    public class FictiveLexem : BoolExpression
    {
        public FictiveLexem() : base(true) { }
    }

    /// <summary>Набор атрибутов одного объекта</summary>
    public class Path
    {
        public readonly string[] Keys;
        public Path(params string[] keys) { Keys = keys; }
    }

    /// <summary>Набор путей (обязательных атрибутов)</summary>
    public class PathsCollection : List<string>
    {
        public PathsCollection() { }

        public PathsCollection(ILexem condition) { }

        public PathsCollection(Path path) { AddRange(path.Keys); }

        public void Merge(PathsCollection other)
        {
            foreach (string p in other)
                if (!Contains(p)) Add(p);
        }

        /// <summary>Добавляет пути, перечисленные через "|"</summary>
        public void Merge(BaseObject bo, string paths)
        {
            foreach (string p in paths.Split('|').Select(s => s.Trim()).Where(s => s.Length > 0))
                if (!Contains(p)) Add(p);
        }
    }

    /// <summary>Запрос объектов сущности по условию</summary>
    public class Query
    {
        public Query(string entity, ILexem condition)
        {
            Entity = entity;
            Condition = condition;
        }

        public string Entity { get; private set; }
        public ILexem Condition { get; private set; }

        public BaseObjectList Execute()
        {
            return Kernel.Select(MetaObject.Find(Entity), Apartment.Default, Condition);
        }
    }
}
