// Стенд-ин фреймворка GEst: описания сущностей и их узлов (атрибут, выбор, вычисляемый атрибут,
// ссылка на родителя, список детей). Каждое описание объявляется один раз, в сгенерированной половине сущности.
using System;
using System.Collections.Generic;
using GEst.Common;

namespace GEst.Description
{
    public interface IObjectDescription
    {
        string Name { get; }
        string name { get; }
        int ID { get; }
        string NameRusPlur { get; }
        IList<IFieldNodeDescription> Nodes { get; }
        BaseObject NewAPObject(Apartment apartment);
    }

    public interface IFieldNodeDescription
    {
        string Name { get; }
        int Index { get; }
    }

    /// <summary>Узел с одним значением: атрибут или ссылка на родителя</summary>
    public interface IUniversalNodeDescription : IFieldNodeDescription
    {
    }

    /// <summary>Узел выбора: значение из таблицы значений</summary>
    public interface IValueTableNodeDescription : IFieldNodeDescription
    {
    }

    public enum NodeKind { Attribute, Choice, Calculated, Parent, Child }

    public class NodeDescription : IFieldNodeDescription
    {
        public string Name { get; private set; }
        public int Index { get; internal set; }
        public NodeKind Kind { get; private set; }
        /// <summary>Тип поля (атрибуты)</summary>
        public Type FieldType { get; private set; }
        /// <summary>Сущность, на которую ссылается узел (ссылки и списки детей)</summary>
        public string Target { get; private set; }
        /// <summary>Ссылка ребёнка, указывающая на владельца списка</summary>
        public string BackReference { get; private set; }
        public bool IsKey { get; private set; }

        protected NodeDescription(string name, NodeKind kind, Type fieldType, string target, string backReference, bool isKey)
        {
            Name = name; Kind = kind; FieldType = fieldType; Target = target; BackReference = backReference; IsKey = isKey;
        }

        public static NodeDescription Key(string name, Type fieldType) { return new UniversalNode(name, NodeKind.Attribute, fieldType, null, true); }
        public static NodeDescription Attr(string name, Type fieldType) { return new UniversalNode(name, NodeKind.Attribute, fieldType, null, false); }
        public static NodeDescription Calc(string name, Type fieldType) { return new NodeDescription(name, NodeKind.Calculated, fieldType, null, null, false); }
        public static NodeDescription Choice(string name) { return new ValueTableNode(name); }
        public static NodeDescription Parent(string name, string target) { return new UniversalNode(name, NodeKind.Parent, null, target, false); }
        public static NodeDescription Child(string name, string target, string backReference) { return new NodeDescription(name, NodeKind.Child, null, target, backReference, false); }

        class UniversalNode : NodeDescription, IUniversalNodeDescription
        {
            public UniversalNode(string name, NodeKind kind, Type fieldType, string target, bool isKey) : base(name, kind, fieldType, target, null, isKey) { }
        }

        class ValueTableNode : NodeDescription, IValueTableNodeDescription
        {
            public ValueTableNode(string name) : base(name, NodeKind.Choice, typeof(GEst.Common.Fields.ChoiceField), null, null, false) { }
        }
    }
}
