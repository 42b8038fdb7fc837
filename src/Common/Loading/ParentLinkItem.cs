/*
 * Turns a row's column value into a parent object: the cell is read as a key and looked up among
 * saved objects of the entity type.
 */
using System.Data;
using GEst.Common;
using GEst.Expression;

namespace RENMETRA.Common
{
    public class ParentLinkItem<TKey, TEntity> : LinkItem
        where TEntity : BaseObject
    {
        public ParentLinkItem(StepInt step, object column) : base(step, column)
        {
        }

        /// <summary>Родитель, ключ которого записан в колонке; пустая ячейка - без родителя</summary>
        public sealed override object GetValue(DataRow row)
        {
            object key = base.GetValue(row);

            // DBNull is checked first because casting it to TKey would throw.
            return key == System.DBNull.Value ? null : GetValue((TKey)key);
        }

        /// <summary>Сохранённый родитель с этим ключом</summary>
        protected virtual TEntity GetValue(TKey key)
        {
            // The description is found by the entity type's simple class name.
            return (TEntity)Kernel.Find(BaseObject.GetObjectDescription(typeof(TEntity).Name), key);
        }
    }
}
