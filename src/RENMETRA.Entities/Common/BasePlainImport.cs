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
        protected DataTable data;
        protected List<LinkItem> _links;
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
        
        protected abstract void Import(DataRow row);

        public BasePlainImport(DataTable data)
        {
            this.data = data;
        }

        protected override void Import()
        {
            ImportData();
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

                if (this.result.Exceptions.Count > ImportConfiguration.MaxErrors)
                    return;
            }
        }

        public void Add(LinkItem item)
        {
        }

        protected void PrepareLinkItem(LinkItem item)
        {
        }

        /// <summary>Обновление данных после импорта строк</summary>
        protected virtual void UpdateData()
        {
        }

        /// <summary>Источник строк импорта</summary>
        protected BasePlainImport<TEntity> ObjectSource
        {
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
            get { return logWriter ?? TextWriter.Null; }
        }

        protected TEntity CreateObject()
        {
            current = (TEntity)(object)ObjectDesc.NewAPObject(null);
            return current;
        }

        protected TEntity GetObject()
        {
            return current;
        }

        protected KeyField GetKeyField(DataRow row)
        {
            return null;
        }

        protected void FillFieldValue(DataRow row, BaseObject bo, IUniversalNodeDescription fd)
        {
        }

        protected void FillValuesValue(DataRow row, BaseObject bo, IValueTableNodeDescription fd)
        {
        }
    }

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
            if (Column is string)
                return row[Column as string];
            else
                return Column;
        }

        public object SetAttribute(BaseObject bo, DataRow row)
        {
            return null;
        }

        public bool UpdateAttribute(BaseObject bo, DataRow row)
        {
            return true;
        }

        protected static object AttemptStringTrim(object importValue)
        {
            string strImportValue = importValue as string;

            return (strImportValue == null) ? importValue : strImportValue.TrimEnd(' ');
        }
    }
}
