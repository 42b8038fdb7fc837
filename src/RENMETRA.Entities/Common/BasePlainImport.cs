/*
 * Imports the rows of a DataTable into entity objects, one row at a time. The base Import runs
 * ImportData, which hands each row to the subclass's Import(row). It catches each row's exception
 * and passes it to HandleError, and stops once the recorded exceptions exceed
 * ImportConfiguration.MaxErrors. Inside Import(row) a subclass reads the key with GetKeyField,
 * gets an object through CreateObject or GetObject, and fills attribute nodes with FillFieldValue
 * or FillValuesValue. Those fill methods map each node to a column through LinkItem. An explicit
 * mapping registered by Add comes first; otherwise a column named like the node is used.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using GEst.Common;
using GEst.Description;
using GEst.Expression;
using GEst.Import;

namespace RENMETRA.Common
{
    public abstract class BasePlainImport<TEntity> : BaseImport<TEntity>
    {
        /// <summary>
        /// Source table; all its rows become the Total in QueryObjects.
        /// </summary>
        protected DataTable data;
        /// <summary>
        /// Explicit mappings, created on the first Add. GetLinkItem searches them before falling
        /// back to column names.
        /// </summary>
        protected List<LinkItem> _links;
        /// <summary>
        /// Node names of the explicitly mapped attributes, one added per Add call.
        /// </summary>
        protected PathsCollection _steps;

        /// <summary>Объект, созданный для текущей строки</summary>
        protected TEntity current;
        /// <summary>Хранилище загруженных объектов</summary>
        protected object ObjectStorage;
        /// <summary>Профилирование (выключено)</summary>
        protected bool prf = false;
        protected string sLogPref = "";
        /// <summary>Обрабатывать обе стороны файла импорта</summary>
        protected bool ProcessBothSides = false;
        /// <summary>Код листа импорта</summary>
        protected int ImportCode = 0;
        
        /// <summary>
        /// Handles one row. Exceptions thrown here are caught by ImportData and do not stop the
        /// loop.
        /// </summary>
        protected abstract void Import(DataRow row);

        public BasePlainImport(DataTable data)
        {
            this.data = data;
        }

        protected override void Import()
        {
            ImportData();
        }

        /// <summary>Число строк к импорту (его выводит LogBegin)</summary>
        protected override void QueryObjects()
        {
            // Counts every row, including rows never reached if ImportData stops early at the
            // error limit.
            this.result.Total = data.Rows.Count;
        }

        /// <summary>Импорт всех строк источника</summary>
        protected void ImportData()
        {
            foreach (DataRow row in data.Rows)
            {
                try
                {
                    Import(row);
                }
                catch(Exception ex)
                {
                    
                    HandleError(ex);
                    
                }

                // Checked after every row, failed or not. The test is strictly greater, so with
                // MaxErrors = 100 rows keep going until the count reaches 101.
                if (this.result.Exceptions.Count > ImportConfiguration.MaxErrors)
                    return;
            }
        }

        /// <summary>
        /// Registers an explicit mapping. If two items share a node index, GetLinkItem returns the
        /// first one, so the later item is never read, though its node name is still added to
        /// _steps.
        /// </summary>
        public void Add(LinkItem item)
        {
            if (_links == null)
                _links = new List<LinkItem>();

            PrepareLinkItem(item);
            _links.Add(item);
        }

        protected void PrepareLinkItem(LinkItem item)
        {
            // Путь сопоставленного атрибута входит в запрос загружаемых объектов
            if (_steps == null)
                _steps = new PathsCollection();

            // item.Step.i is used directly as an index into ObjectDesc.Nodes, so it must be a
            // valid node index.
            _steps.Add(ObjectDesc.Nodes[item.Step.i].Name);
        }

        /// <summary>
        /// Сопоставление узла: добавленное через Add, иначе колонка с именем узла; null - колонки для узла нет
        /// </summary>
        LinkItem GetLinkItem(DataRow row, IFieldNodeDescription fd)
        {
            // Linear search; explicit mappings always override a column that has the node's name.
            if (_links != null)
                foreach (LinkItem item in _links)
                    if (item.Step.i == fd.Index)
                        return item;

            // The fallback builds a new LinkItem on each call, reading the column whose name
            // equals the node name. It returns null when no such column exists, so the node is
            // skipped.
            return row.Table.Columns.Contains(fd.Name) ? new LinkItem(new StepInt(fd.Index), fd.Name) : null;
        }

        /// <summary>
        /// Заполнить узел объекта из строки. Имеющийся объект меняется, только если значение другое;
        /// при первом изменении он считается обновлённым и ставится на сохранение
        /// </summary>
        void FillValue(DataRow row, BaseObject bo, IFieldNodeDescription fd)
        {
            LinkItem item = GetLinkItem(row, fd);
            if (item == null)
                return;

            // A new object only gets SetAttribute. No comparison is made, and UpdatedCount is not
            // touched, because CreateObject already counted it as new.
            if (bo.IsNew)
            {
                // Пустая ячейка оставляет новому объекту его значение (ключ, значение по умолчанию)
                if (item.GetValue(row) != DBNull.Value)
                    item.SetAttribute(bo, row);
                return;
            }

            // IsModified is taken before the update. An object that was already modified, for
            // example by an earlier node of the same row, is not counted or passed to SaveObject
            // again.
            bool modified = bo.IsModified;
            if (item.UpdateAttribute(bo, row) && !modified)
            {
                if (this.result != null)
                    this.result.UpdatedCount++;

                SaveObject(bo);
            }
        }

        /// <summary>Обновление данных после импорта строк</summary>
        protected virtual void UpdateData()
        {
        }

        /// <summary>Источник строк импорта</summary>
        protected BasePlainImport<TEntity> ObjectSource
        {
            // The importer is its own row source.
            get { return this; }
        }

        public DataTable Data
        {
            get { return data; }
        }

        /// <summary>Есть ли строки в источнике</summary>
        public bool SideExists(bool bothSides)
        {
            return data != null && data.Rows.Count > 0;
        }

        /// <summary>Журнал ошибок импорта</summary>
        protected TextWriter ImportError
        {
            // With no log writer, errors written here are discarded through TextWriter.Null rather
            // than failing.
            get { return logWriter ?? TextWriter.Null; }
        }

        protected TEntity CreateObject()
        {
            // The new object is kept in current so that GetObject returns it. It is counted and
            // passed to SaveObject right away, before any node is filled, so later FillValue calls
            // see IsNew and take the plain-set path.
            current = (TEntity)(object)ObjectDesc.NewAPObject(null);

            if (this.result != null)
                this.result.NewCount++;

            SaveObject((BaseObject)(object)current);
            return current;
        }

        protected TEntity GetObject()
        {
            // Returns the last object made by CreateObject, or default(TEntity) before the first
            // one.
            return current;
        }

        protected KeyField GetKeyField(DataRow row)
        {
            // Looks up the mapping for the key node given by KeyIndex. It returns null when the
            // key has no column or the cell is null or DBNull.
            LinkItem item = GetLinkItem(row, ObjectDesc.Nodes[((MetaObject)ObjectDesc).KeyIndex]);
            if (item == null)
                return null;

            object keyVal = item.GetValue(row);
            return (keyVal == null || keyVal == DBNull.Value) ? null : new KeyField(keyVal);
        }

        protected void FillFieldValue(DataRow row, BaseObject bo, IUniversalNodeDescription fd)
        {
            FillValue(row, bo, fd);
        }

        protected void FillValuesValue(DataRow row, BaseObject bo, IValueTableNodeDescription fd)
        {
            FillValue(row, bo, fd);
        }
    }

    /// <summary>
    /// Maps one attribute node (Step) to a value source: a string Column is a column name, and any
    /// other Column is a constant used for every row.
    /// </summary>
    public class LinkItem
    {
        public StepInt Step;
        public Type Type;

        public object Column;

        public LinkItem(StepInt step, object column)
        {
            this.Step = step;
            this.Column = column;
        }

        public virtual object GetValue(DataRow row)
        {
            // A string is always read as a column name, so a constant string value cannot be given
            // this way.
            if (Column is string)
                return row[Column as string];
            else
                return Column;
        }

        public object SetAttribute(BaseObject bo, DataRow row)
        {
            object importValue = AttemptStringTrim(GetValue(row));

            // The value is stored after trimming; a DBNull cell is stored as DBNull.
            bo.AttributeValue.SetOneValue(Step, importValue);
            return importValue;
        }

        public bool UpdateAttribute(BaseObject bo, DataRow row)
        {
            object importValue = AttemptStringTrim(GetValue(row));

            // Пустая ячейка равна пустому атрибуту; родитель сравнивается по ключу
            BaseObject parent = importValue as BaseObject;
            // Example: an empty cell (DBNull) against an attribute holding null compares equal, so
            // nothing changes. A BaseObject value is compared by its PrimaryKeyValue, so setting
            // the same parent again is not treated as a change.
            object compareValue = importValue == DBNull.Value ? null : (parent != null ? parent.PrimaryKeyValue : importValue);
            if (Equals(bo.AttributeValue.GetOneValue(Step), compareValue))
                return false;

            // Stores the trimmed import value itself, not the key or null used for the comparison.
            bo.AttributeValue.SetOneValue(Step, importValue);
            return true;
        }

        protected static object AttemptStringTrim(object importValue)
        {
            string strImportValue = importValue as string;

            // Trims only trailing spaces, so "ABC  " becomes "ABC" while leading spaces and tabs
            // stay. Non-string values pass through unchanged.
            return (strImportValue == null) ? importValue : strImportValue.TrimEnd(' ');
        }
    }
}
