using System;
using System.Collections.Generic;
using System.Collections;
using GEst.Common;
using RENMETRA.Entities;

namespace RENMETRA.Common
{
    public sealed class TransactionSaveControl : BaseSaveControl, IDisposable
    {
        Process _worker;

        [ThreadStatic]
        static TransactionSaveControl _current;

        SortedDictionary<ImportCollector, SortedList<int, SaveResult>> _sortedResults =
            new SortedDictionary<ImportCollector, SortedList<int, SaveResult>>();

        #region dispose
        public void Dispose()
        {
        }
        #endregion

        protected override void InsertProcess(Process process, SaveResult result)
        {
        }

        protected override void UpdateProcess(Process process, SaveResult result)
        {
        }

        public override void Flush(ImportCollector collector)
        {
        }

        private void Test(Process p)
        {
        }

        public void Complete()
        {
        }

        public static TransactionSaveControl Current
        {
            get
            {
                return null;
            }
        }
    }
}
