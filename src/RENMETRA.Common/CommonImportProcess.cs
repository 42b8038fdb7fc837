/*
 * Imports DataTable rows into business objects in three modes layered by inheritance. InsertImport
 * fills a new object from a row by walking the nodes of the object's description, then saves it.
 * UpdateImport loads stored objects into a storage keyed by the description's key index. For each
 * row it then finds the object by the row's key field, and either fills a new object or updates
 * the match. The refresh imports only touch stored objects: they report unknown keys and save each
 * object they update.
 */
#region Using

using System;
using System.Data;

using GEst;
using GEst.Expression;
using GEst.Common;
using GEst.Description;
using GEst.Common.Fields;
using GEst.Common.Collections;
using GEst.Import;
using VCLib.Entities;

#endregion Using

namespace RENMETRA.Common
{
    #region InsertImport<TEntity>

    /// <summary>
    /// Plain insert mode: each row handed to Import(row) becomes a new entity filled from that row
    /// and saved; no lookup of stored objects happens in this class.
    /// </summary>
    public class InsertImport<TEntity> : BasePlainImport<TEntity>
        where TEntity : BaseObject
    {
        public InsertImport(DataTable data) : base(data)
        {
        }
        #region protected override void Import(DataRow row)
        /// <summary>
        /// Создать объект по строке и сохранить его
        /// </summary>
        /// <param name="row"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void Import(System.Data.DataRow row)
        {
            // The object is filled first, then saved through the base's parameterless GetObject
            // rather than through the reference CreateObject returned, so this relies on that
            // method yielding the object just created.
            FillObject(CreateObject(), row);
            // Сохраняем создаваемый объект в базе
            GetObject().Save(null);
        }
        /// <summary>
        /// Заполнить объект данными из строки
        /// </summary>
        /// <param name="row"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void FillObject(TEntity bo, DataRow row)
        {
            // Получить описание объекта, чтобы правильно интерпретировать маппинг
            IObjectDescription od = bo.GetDescription();

            // Перебираем
            foreach (IFieldNodeDescription fd in od.Nodes)
            {
                // Если результат - очень простое поле...
                if (fd is IUniversalNodeDescription)
                {
                    // The continue means a node that also implements IValueTableNodeDescription is
                    // filled only as a plain field; nodes of neither kind are passed over without
                    // any write.
                    FillFieldValue(row, bo, (IUniversalNodeDescription)fd);
                    continue;
                }

                if (fd is IValueTableNodeDescription)
                {
                    FillValuesValue(row, bo, (IValueTableNodeDescription)fd);
                    continue;
                }


            } //  foreach (IFieldNodeDescription fd in od.Nodes)
        }
        #endregion protected override void Import(DataRow row)
    }

    #endregion InsertImport

    #region UpdateImport<TKey, TEntity>


    /// <summary>
    /// Класс, который импортирует изменения в объект, основная информация о котором уже имеется в базе.
    /// </summary>
    /// <typeparam name="TKey"></typeparam>
    /// <typeparam name="TEntity"></typeparam>
    public class UpdateImport<TKey, TEntity> : InsertImport<TEntity>
        where TEntity : GEst.Common.BaseObject
    {
        /// <summary>
        /// Creates an import with no source table; CreateUpdateImport uses it and feeds rows in
        /// directly, so the storage is then loaded by GetObject on the first key lookup rather than
        /// by QueryObjects.
        /// </summary>
        public UpdateImport() : base(null)
        {
        }

        public UpdateImport(DataTable data) : base(data)
        {
        }

        #region protected override void QueryObjects()
        /// <summary>
        /// Загрузить сохранённые объекты сущности в хранилище ObjectStorage
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void QueryObjects()
        {
            base.QueryObjects();
            // The base query runs first, and LoadObjects then assigns ObjectStorage, replacing
            // whatever it held, so key lookups search the key-sorted storage built here.
            LoadObjects();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void LoadObjects()
        {
            // The key step is built from the KeyIndex of the entity description, which must be a
            // MetaObject or the cast throws InvalidCastException.
            StepInt keyStep = new StepInt(((MetaObject)ObjectDesc).KeyIndex);
            // The query overload of Create returns null when the selection yields no objects; the
            // fallback then supplies an empty storage with the same key, so GetObject finds
            // nothing instead of failing on a null storage.
            ObjectStorage = BaseObjectStorage<TKey, TEntity>.Create(keyStep, _steps) ?? new BaseObjectStorage<TKey, TEntity>(keyStep);
        }
        #endregion

        #region protected override void Import()
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void Import()
        {

            // With the required side or sides missing, the error is logged and RejectChanges
            // returns each row to its last accepted state; nothing is queried or imported.
            if (!ObjectSource.SideExists(ProcessBothSides))
            {
                ImportError.Write(ProcessBothSides ? "Both sides of the import file are empty" : "One side of the import file is empty!");
                foreach (DataRow row in ObjectSource.Data.Rows) row.RejectChanges();
                return;
            }
            // Each phase is timed from its own tick stamp; interval text goes into sLogPref only
            // when prf is set, but the final log write happens on every run that gets past the
            // side check.
            Int64 tsQuery = T.NowTicks;
            // Query objects
            //------------------------                    
            QueryObjects();
            if (prf) sLogPref += " QueryObjects: " + T.GetIntervalSinceTicksAsString(tsQuery,"n");
            //------------------------            


            // Import
            Int64 ts1 = T.NowTicks;
            ImportData();
            if (prf) sLogPref += " ImportData: " + T.GetIntervalSinceTicksAsString(ts1,"n");
            
            // Update data
            if (ImportCode == (int)SheetImportCode.SheetImportCode_IV)
            {
                // The UpdateData phase runs only when ImportCode equals SheetImportCode_IV; with
                // any other code the run ends after the import phase.
                ts1 = T.NowTicks;
                UpdateData();
                if (prf) sLogPref += " UpdateData: " + T.GetIntervalSinceTicksAsString(ts1, "n");

              }
              T.TheLog.WriteAndClear(sLogPref);
        }
        #endregion  protected override void Import()

        #region protected override void Import(DataRow row)
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void Import(DataRow row)
        {
            if (prf) MethodProfiler.StartProfile("Import");

            //
            // Получение основного ключа строки
            //

            KeyField keyField = GetKeyField(row);
            // 
            if (keyField == null)
            {
                // A row with no key field cannot be matched, so it takes the InsertImport path,
                // which creates, fills and saves a new object.
                base.Import(row);
                return;
            }

            //
            // Документированное значение основного ключа
            //
            object keyVal = keyField.GetDocumentedValue();

            // Поиск объекта с таким ключом среди загруженных

            if (prf) MethodProfiler.StartProfile("Import: GetObject");
            // Lookup uses the key-typed storage; when QueryObjects has not run, the first lookup
            // loads it.
            TEntity bo = GetObject(keyVal);
            if (prf) MethodProfiler.AccumulateInterval();

            if (prf) MethodProfiler.ProfilesDictionary["Import: _FillObject"] = MethodProfiler.ProfilesDictionary.GetTicks("Import: _FillObject") - MethodProfiler.ProfilesDictionary.GetTicks("Import: GetObject");

            // Если не найден, создать новый объект
            if (bo == null)
            {
                // An unmatched key yields a new object filled from the row; this method does not
                // save it, unlike the no-key path through InsertImport.Import, which saves.
                FillObject(CreateObject(), row);
            }
            else // Если найден...
            {
                // Обновить
                UpdateObject(row, bo);
            }
            if (prf) MethodProfiler.StopProfile("Import");
                }
        #endregion protected override void Import(DataRow row)

        #region public UpdateImport<TKey, TEntity> CreateUpdateImport(DataTable data)

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public UpdateImport<TKey, TEntity> CreateUpdateImport(DataTable data)
        {
            if (data == null) return null;
            // Rows go into a new source-less instance, not into this one; its storage is loaded on
            // the first keyed row, and rows without a key field are inserted and saved at once.
            UpdateImport<TKey, TEntity> import = new UpdateImport<TKey, TEntity>();

            foreach (DataRow row in data.Rows)
                import.Import(row);

            return import;
        }

        #endregion

        #region protected void UpdateObject(DataRow row, TEntity bo)
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void UpdateObject(DataRow row, TEntity bo)
        {

            // Получить описание объекта, чтобы правильно интерпретировать маппинг
            IObjectDescription od = bo.GetDescription();

            foreach (IFieldNodeDescription fd in od.Nodes)
            {
                // Если результат - очень простое поле...
                if (fd is IUniversalNodeDescription)
                {
                    FillFieldValue(row, bo, (IUniversalNodeDescription)fd);
                }

                // Without a continue after the field fill, a node implementing both interfaces is
                // passed to both fillers here, whereas FillObject treats it only as a plain field.
                if (fd is IValueTableNodeDescription)
                    FillValuesValue(row, bo, (IValueTableNodeDescription)fd);


            } //  foreach (IFieldNodeDescription fd in od.Nodes)
        }
        #endregion protected void UpdateObject(DataRow row, TEntity bo)

        #region protected TEntity GetObject(object keyVal)

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected TEntity GetObject(object keyVal)
        {
            // Импорт без QueryObjects (CreateUpdateImport) загружает объекты при первом поиске
            if (ObjectStorage == null)
                LoadObjects();

            TEntity bo;
            // keyVal is an object, so for a value-type TKey the cast needs an exact boxed match:
            // with TKey int, a boxed 5L throws InvalidCastException, as does a null key; a missing
            // key returns null instead of throwing.
            return ((BaseObjectStorage<TKey, TEntity>)ObjectStorage).TryGetValue((TKey)keyVal, out bo) ? bo : null;
        }

        #endregion
    }
    #endregion UpdateImport

    #region RefreshImport<TKey, TEntity>
    /// <summary>
    /// Refresh mode: rows only overwrite objects already in the storage, matched by key, and no new
    /// object is created.
    /// </summary>
    public sealed class RefreshImport<TKey, TEntity> : UpdateImport<TKey, TEntity>
        where TEntity : GEst.Common.BaseObject
    {
        public RefreshImport(DataTable data) : base(data)
        {
        }

        #region protected override void QueryObjects()
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void QueryObjects()
        {
            base.QueryObjects();
        }
        #endregion

        #region protected override void Import(DataRow row)
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void Import(DataRow row)
        {
            // Rows without a key field are skipped silently, whereas UpdateImport inserts them.
            KeyField keyField = GetKeyField(row);
            // 
            if (keyField == null)  return; 
            //
            // Документированное значение основного ключа
            //
            object keyVal = keyField.GetDocumentedValue();

            // Поиск объекта с таким ключом среди загруженных
            TEntity bo = GetObject(keyVal);

            // Если не найден
            if (bo == null)
            {
                // An unknown key is reported and the row is dropped instead of creating an object.
                ImportError.Write("Object with key value " + keyVal+" not found");
                return;
            }
            FillObject(bo, row);
            // Each refreshed object is saved right after filling, one save per matched row;
            // FillObject rewrites every universal and value-table node from the row.
            bo.Save();
        }
        #endregion

        #region public   BaseObjectStorage<TKey, TEntity>  Objects

        /// <summary>
        /// Коллекция перезаписанных объектов
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public BaseObjectStorage<TKey, TEntity> Objects
        {
            // Casts ObjectStorage to the key-typed storage; it is null until QueryObjects or the
            // first lookup has loaded it.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return (BaseObjectStorage<TKey, TEntity>)ObjectStorage; }
        }

        #endregion
    }
    #endregion RefreshImport

    #region CustomRefreshImport<TKey, TEntity>
    /// <summary>
    /// Same per-row rules as RefreshImport: only stored objects are updated and saved, and unknown
    /// keys are reported.
    /// </summary>
    public sealed class CustomRefreshImport<TKey, TEntity> : UpdateImport<TKey, TEntity>
        where TEntity : GEst.Common.BaseObject
    {
        public CustomRefreshImport(DataTable data) : base(data)
        {
        }

        #region protected override void QueryObjects()
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void QueryObjects()
        {
            base.QueryObjects();
        }
        #endregion

        #region protected override void Import(DataRow row)
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void Import(DataRow row)
        {
            KeyField keyField = GetKeyField(row);
            // 
            if (keyField == null) return;
            //
            // Документированное значение основного ключа
            //
            object keyVal = keyField.GetDocumentedValue();

            // Поиск объекта с таким ключом среди загруженных
            TEntity bo = GetObject(keyVal);

            // Если не найден
            if (bo == null)
            {
                ImportError.Write("Object with key value " + keyVal + " not found");
                return;
            }
            FillObject(bo, row);
            bo.Save();
        }
        #endregion

        #region public   BaseObjectStorage<TKey, TEntity>  Objects

        /// <summary>
        /// Коллекция перезаписанных объектов
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public BaseObjectStorage<TKey, TEntity> Objects
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return (BaseObjectStorage<TKey, TEntity>)ObjectStorage; }
        }

        #endregion
    }
    #endregion CustomRefreshImport

}
