using System;
using System.Collections.Generic;
using System.Data;
using GEst.Common;
using GEst.Expression;
using VirtualClinic.Entities;
using VirtualClinic.Entities.CommonParser;

namespace RENMETRA.Common
{
    public abstract class BasePlainImport<TEntity> : BaseImport<TEntity>
    {
        protected DataTable data;
        protected List<LinkItem> _links;
        protected PathsCollection _steps;
        
        protected abstract void Import(DataRow row);

        public BasePlainImport(DataTable data)
        {
            this.data = data;
        }

        protected override void Import()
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
