/*
 * Queues business objects under their entity ID and later saves them, tallying per-entity counts
 * and errors. AddObject hands each object to the subclass's Mark. The subclass's Flush then uses
 * CollectResult and Save, which wraps the object in a one-object Process and passes it to
 * InsertProcess or UpdateProcess depending on IsNew or IsModified. SaveObjects makes the actual
 * Save calls and records each exception in the shared result, so one failure does not stop the
 * rest. LogBegin and LogComplete bracket a flush; LogComplete writes one summary line per entity.
 */
using System;
using System.Collections.Generic;
using GEst.Common;
using System.Data.OleDb;
using System.IO;
using System.Data.SqlClient;

namespace RENMETRA.Common
{
    public abstract class BaseSaveControl
    {
        /// <summary>
        /// Created on first use and kept for the life of the instance, so totals accumulate across
        /// flushes; the sorted key gives entity-ordered log output.
        /// </summary>
        protected SortedList<int, SaveResult> results;

        public void AddObject(BaseObject bo)
        {
            Mark(bo.GetDescription().ID, bo);
        }

        /// <summary>Поставить объект в очередь на сохранение под его сущностью</summary>
        protected abstract void Mark(int entity, BaseObject bo);

        protected abstract void InsertProcess(Process process, SaveResult result);
        protected abstract void UpdateProcess(Process process, SaveResult result);

        public abstract void Flush(ImportCollector collector);

        protected SaveResult CollectResult(int entity)
        {
            if (results == null)
                results = new SortedList<int, SaveResult>();

            if (!results.ContainsKey(entity))
                results.Add(entity, new SaveResult());

            return results[entity];
        }

        /// <summary>Сохранить объект: новый — процессом вставки, изменённый — процессом обновления</summary>
        protected void Save(BaseObject bo, SaveResult result)
        {
            Process process = new Process(bo.Name, bo, null);
            process.Objects.Add(bo);

            // An object that is neither new nor modified is skipped and adds to neither count.
            if (bo.IsNew)
                InsertProcess(process, result);
            else if (bo.IsModified)
                UpdateProcess(process, result);
        }

        /// <summary>Сохранить объекты процесса; ошибка объекта попадает в результат, остальные сохраняются</summary>
        protected static void SaveObjects(Process process, SaveResult result, ref int count)
        {
            foreach (BaseObject bo in process.Objects)
            {
                try
                {
                    bo.Save();
                    count++;
                }
                catch (Exception ex)
                {
                    result.Exceptions.Add(ex);
                }
            }
        }

        protected void LogBegin(TextWriter logWriter)
        {
            logWriter.WriteLine("Сохранение объектов");
        }

        protected void LogComplete(TextWriter logWriter)
        {
            // Nothing has been collected yet, so there are no summary lines to write.
            if (results == null)
                return;

            foreach (KeyValuePair<int, SaveResult> pair in results)
            {
                logWriter.WriteLine(pair.Key + "\tдобавлено: " + pair.Value.Inserted + "\tобновлено: " + pair.Value.Updated
                    + "\tошибок: " + pair.Value.Exceptions.Count);

                foreach (Exception ex in pair.Value.Exceptions)
                    logWriter.WriteLine(ex.Message);
            }
        }
    }
}
