/*
 * Runs one import step for the entity type TEntity. The public Import(collector) drives the order
 * of calls: Pepare stores the collector, its result and its log writer; the QueryObjects hook
 * runs; a header line is logged; the subclass's Import does the work; then queued saves are
 * flushed and a separator line is written. Subclasses queue entities through SaveObject and report
 * failures through HandleError.
 */
using System;
using System.IO;
using GEst.Common;
using GEst.Description;

namespace RENMETRA.Common
{
    public abstract class BaseImport<TEntity>
    {
        /// <summary>
        /// Static fields are separate for each closed generic type, so each TEntity keeps its own
        /// description, looked up once by the type's simple name.
        /// </summary>
        protected static IObjectDescription objDesc;

        static BaseImport()
        {
            objDesc = BaseObject.GetObjectDescription(typeof (TEntity).Name);
        }

        protected ImportCollector collector;

        protected BaseSaveControl saveControl;

        protected ImportResult result = null;
        protected TextWriter logWriter = null;
        protected abstract void Import();

        public void Import(ImportCollector collector)
        {
            Pepare(collector);

            QueryObjects();

            LogBegin();

            this.result = this.collector.GetResult(ObjectDesc.ID);

            Import();

            if (saveControl != null)
            {
                saveControl.Flush(this.collector);
            }

            this.collector.LogWriter.WriteLine();
            this.collector.LogWriter.WriteLine("--------------------------");

            LogComplete();
        }

        protected void Pepare(ImportCollector collector)
        {
            this.collector = collector;
            this.result = this.collector.GetResult(ObjectDesc.ID);
            this.logWriter = this.collector.LogWriter;
        }

        protected virtual void QueryObjects()
        {
        }

        protected void SaveObject(BaseObject bo)
        {
            if (saveControl==null)
            {
                // Created on the first save, taking the current transaction's control when there
                // is one, so an import that saves nothing skips the flush.
                saveControl = (BaseSaveControl)TransactionSaveControl.Current ?? new SaveControl();
            }

            saveControl.AddObject(bo);
        }

        protected void HandleError(Exception ex)
        {

            // Errors whose message starts with the duplicate-object text are dropped, and all
            // others are added to the result's exception list.
            if (!ex.Message.StartsWith("Дублирует имеющийся объект"))
                this.result.Exceptions.Add(ex);
        }

        public IObjectDescription ObjectDesc
        {
            get { return objDesc;}
        }

        public ImportResult ImportResult
        {
            get { return result;}
        }

        protected void LogBegin()
        {
            this.logWriter.WriteLine("*" + this.result.Total + "\t" + ObjectDesc.NameRusPlur);
        }

        protected void LogComplete()
        {
        }
    }
}
