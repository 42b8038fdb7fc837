/*
 * Saves queued objects in the order they were marked. Mark stores entity–object pairs. Flush saves
 * each one, adding to the entity's insert or update count by ref. It then attaches that result to
 * the collector, clears the queue and logs a summary.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Security.Principal;
using GEst.Common;

namespace RENMETRA.Common
{
    public sealed class SaveControl : BaseSaveControl
    {
        List<object[]> _marked;

        public SaveControl()
        {
            _marked = new List<object[]>();
        }

        protected override void Mark(int entity, BaseObject bo)
        {
            _marked.Add(new object[] { entity, bo });
        }

        protected override void InsertProcess(Process process, SaveResult result)
        {
            SaveObjects(process, result, ref result.Inserted);
        }

        protected override void UpdateProcess(Process process, SaveResult result)
        {
            SaveObjects(process, result, ref result.Updated);
        }

        public override void Flush(ImportCollector collector)
        {
            LogBegin(collector.LogWriter);

            foreach (object[] marked in _marked)
            {
                SaveResult result = CollectResult((int)marked[0]);
                Save((BaseObject)marked[1], result);
                // The same SaveResult instance is reassigned for every object of an entity, so the
                // collector sees running totals.
                collector.GetResult((int)marked[0]).SaveResult = result;
            }
            _marked.Clear();

            LogComplete(collector.LogWriter);
        }
    }
}
