/*
 * Tests batched saving. SaveControl collects objects and on Flush writes the new and modified
 * ones, reporting per-class insert, update and error counts to an ImportCollector, which also
 * writes a tab-separated summary line. TransactionSaveControl is Current while open; its flushes
 * leave objects unsaved until Complete, and disposing it ends it.
 */
using System.IO;
using GEst.Common;
using RENMETRA.Common;
using RENMETRA.Entities;
using Xunit;

namespace RENMETRA.Tests
{
    public class SaveControlTests
    {
        [Fact]
        public void FlushSavesNewAndChangedObjectsAndResultsMerge()
        {
            // changed and same are saved first, then only changed is edited, and added stays new:
            // one insert and one update for branches, same is skipped.
            WORKPLACE_BRANCH changed = new WORKPLACE_BRANCH(), same = new WORKPLACE_BRANCH(), added = new WORKPLACE_BRANCH();
            changed.Save();
            same.Save();
            changed.Name.Value = "Изменена";
            PATIENT_JOB bad = new PATIENT_JOB(), good = new PATIENT_JOB();
            // Non-date text fails validation; the job stays new and its exception is counted
            // rather than escaping from Flush.
            bad.BeginDate.Value = "не дата";
            StringWriter log = new StringWriter();
            ImportCollector collector = new ImportCollector(log);
            SaveControl control = new SaveControl();

            foreach (BaseObject bo in new BaseObject[] { changed, same, added, bad, good })
                control.AddObject(bo);
            control.Flush(collector);

            Assert.False(changed.IsModified || added.IsNew || good.IsNew);
            Assert.True(bad.IsNew);
            // The collector keys results by number: 151 holds the branch counts and 127 the job
            // counts, matching the leading field of the log line checked below.
            SaveResult branches = collector.GetResult(151).SaveResult, jobs = collector.GetResult(127).SaveResult;
            Assert.Equal(new[] { 1, 1, 0, 1, 0 }, new[] { branches.Inserted, branches.Updated, branches.Exceptions.Count, jobs.Inserted, jobs.Updated });
            Assert.IsType<GEst.Exceptions.ValidateException>(Assert.Single(jobs.Exceptions));
            Assert.Contains("127\tдобавлено: 1\tобновлено: 0\tошибок: 1", log.ToString());

            // Merge adds counts: inserted 1 + 1 = 2, updated 1 + 0 = 1, errors 0 + 1 = 1.
            branches.Merge(jobs);
            Assert.Equal(new[] { 2, 1, 1 }, new[] { branches.Inserted, branches.Updated, branches.Exceptions.Count });
        }

        [Fact]
        public void TransactionStoresOnlyOnCompleteAndDisposeEndsIt()
        {
            WORKPLACE_BRANCH first = new WORKPLACE_BRANCH(), second = new WORKPLACE_BRANCH(), dropped = new WORKPLACE_BRANCH();
            ImportCollector one = new ImportCollector(), two = new ImportCollector();

            using (TransactionSaveControl transaction = new TransactionSaveControl())
            {
                transaction.AddObject(first);
                transaction.Flush(one);
                transaction.AddObject(second);
                transaction.Flush(two);
                Assert.Same(transaction, TransactionSaveControl.Current);
                // Inside the transaction both flushes have run, yet neither object is stored.
                Assert.True(first.IsNew && second.IsNew);
                transaction.Complete();
            }

            // dropped is only added, never flushed, and the block ends without Complete, so it
            // stays new and Current is cleared.
            using (TransactionSaveControl notCompleted = new TransactionSaveControl())
                notCompleted.AddObject(dropped);

            Assert.Null(TransactionSaveControl.Current);
            Assert.False(first.IsNew || second.IsNew);
            Assert.True(dropped.IsNew);
            // Each flush reports its own single insertion to its own collector, even though the
            // objects stay new until Complete.
            Assert.Equal(new[] { 1, 1 }, new[] { one.GetResult(151).SaveResult.Inserted, two.GetResult(151).SaveResult.Inserted });
        }
    }
}
