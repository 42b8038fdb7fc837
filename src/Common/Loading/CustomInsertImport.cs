using System.Data;
using GEst.Common;
using GEst.Import;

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
            base.QueryObjects();
        }

        /// <summary>
        /// Вставить строку, если объекта с её ключом ещё нет; новый объект сохраняется вместе с остальными
        /// </summary>
        protected override void Import(DataRow row)
        {
            KeyField keyField = GetKeyField(row);
            if (keyField != null && GetObject(keyField.GetDocumentedValue()) != null)
                return;

            FillObject(CreateObject(), row);
            Objects.Add(GetObject());
        }

        /// <summary>
        /// Загруженные и вставленные объекты
        /// </summary>
        public BaseObjectStorage<TKey, TEntity> Objects
        {
            get { return (BaseObjectStorage<TKey, TEntity>)ObjectStorage; }
        }
    }
}
