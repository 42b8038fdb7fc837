using System.Data;
using GEst.Common;

namespace RENMETRA.Common
{
    public sealed class CustomInsertImport<TKey, TEntity> : UpdateImport<TKey, TEntity>
        where TEntity : BaseObject
    {
        public CustomInsertImport(DataTable data) : base(data)
        {
        }

        protected override void QueryObjects()
        {
        }

        protected override void Import(DataRow row)
        {
        }

        public BaseObjectStorage<TKey, TEntity> Objects
        {
            get { return null; }
        }
    }
}
