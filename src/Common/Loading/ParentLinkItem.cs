using System.Data;
using GEst.Common;

namespace RENMETRA.Common
{
    public class ParentLinkItem<TKey, TEntity> : LinkItem
        where TEntity : BaseObject
    {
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
