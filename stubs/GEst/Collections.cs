// Стенд-ин фреймворка GEst: списки объектов. Список детей — живой: в нём сохранённые объекты
// сущности ребёнка, чья обратная ссылка указывает на владельца.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using GEst.Description;
using GEst.Expression;

namespace GEst.Common.Collections
{
    public class BaseObjectList : List<BaseObject>
    {
        public BaseObjectList(Apartment apartment)
        {
            Apartment = apartment;
        }

        public Apartment Apartment { get; private set; }
    }

    public class ChildList : IEnumerable<BaseObject>
    {
        readonly BaseObject owner;
        readonly NodeDescription node;

        public ChildList(BaseObject owner, StepInt step)
        {
            this.owner = owner;
            node = (NodeDescription)owner.GetDescription().Nodes[step.i];
        }

        List<BaseObject> Items()
        {
            MetaObject child = MetaObject.Find(node.Target);
            int back = child.IndexOf(node.BackReference);
            return Kernel.Select(child, owner.Apartment, null)
                .Where(bo => Equals(bo.AttributeValue.GetOneValue(new StepInt(back)), owner.PrimaryKeyValue))
                .ToList();
        }

        public int Count { get { return Items().Count; } }

        public BaseObject this[int index] { get { return Items()[index]; } }

        public IEnumerator<BaseObject> GetEnumerator() { return Items().GetEnumerator(); }

        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }
}
