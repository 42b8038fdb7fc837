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

        public sealed override object GetValue(DataRow row)
        {
            return null;
        }

        protected virtual TEntity GetValue(TKey key)
        {
            return null;
        }
    }
}
