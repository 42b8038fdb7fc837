using System.Collections.Generic;
using GEst.Common;
using System.Data.OleDb;
using System.IO;
using System.Data.SqlClient;

namespace RENMETRA.Common
{
    public abstract class BaseSaveControl
    {
        protected SortedList<int, SaveResult> results;

        public void AddObject(BaseObject bo)
        {
        }

        protected abstract void InsertProcess(Process process, SaveResult result);
        protected abstract void UpdateProcess(Process process, SaveResult result);

        public abstract void Flush(ImportCollector collector);

        protected SaveResult CollectResult(int entity)
        {
            return null;
        }

        protected void LogBegin(TextWriter logWriter)
        {

        }

        protected void LogComplete(TextWriter logWriter)
        {
        }
    }
}
