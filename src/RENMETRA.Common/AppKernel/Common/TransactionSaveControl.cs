/*
 * Delays saving until Complete is called. Marked objects collect in a worker Process list. Flush
 * pairs each of them with a SaveResult that is shared per collector and per entity ID, and queues
 * the pair. Complete saves the queued pairs first, then any objects marked after the last Flush,
 * and then clears both lists. Current gives the instance built most recently on the calling
 * thread, until Dispose sets it to null.
 */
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

        /// <summary>
        /// Each thread has its own value, so Current on another thread does not see this instance.
        /// </summary>
        [ThreadStatic]
        static TransactionSaveControl _current;

        /// <summary>
        /// Keyed by collector and then by entity ID. Every object of one entity flushed to one
        /// collector counts into the same SaveResult.
        /// </summary>
        SortedDictionary<ImportCollector, SortedList<int, SaveResult>> _sortedResults =
            new SortedDictionary<ImportCollector, SortedList<int, SaveResult>>();

        /// <summary>Объекты, переданные сборщикам, с результатами, в которые они считаются</summary>
        List<KeyValuePair<BaseObject, SaveResult>> _pending = new List<KeyValuePair<BaseObject, SaveResult>>();

        public TransactionSaveControl()
        {
            _worker = new Process("TransactionSave");
            _current = this;
        }

        #region dispose
        public void Dispose()
        {
            _current = null;
        }
        #endregion

        /// <summary>
        /// The entity number is not used here; the object is only queued.
        /// </summary>
        protected override void Mark(int entity, BaseObject bo)
        {
            _worker.Objects.Add(bo);
        }

        protected override void InsertProcess(Process process, SaveResult result)
        {
            SaveObjects(process, result, ref result.Inserted);
        }

        protected override void UpdateProcess(Process process, SaveResult result)
        {
            SaveObjects(process, result, ref result.Updated);
        }

        /// <summary>
        /// Передать сборщику результаты поставленных в очередь объектов; сохраняются они при Complete()
        /// </summary>
        public override void Flush(ImportCollector collector)
        {
            SortedList<int, SaveResult> collected;
            if (!_sortedResults.TryGetValue(collector, out collected))
            {
                collected = new SortedList<int, SaveResult>();
                _sortedResults.Add(collector, collected);
            }

            foreach (BaseObject bo in _worker.Objects)
            {
                int entity = bo.GetDescription().ID;
                // The first object of an entity creates its result. For example, three objects of
                // entity 5 flushed to one collector share one SaveResult, and that collector's
                // result for entity 5 points to it.
                if (!collected.ContainsKey(entity))
                    collected.Add(entity, new SaveResult());

                collector.GetResult(entity).SaveResult = collected[entity];
                _pending.Add(new KeyValuePair<BaseObject, SaveResult>(bo, collected[entity]));
            }
            // Clearing stops a later Flush from pairing these objects again and stops Complete
            // from saving them a second time.
            _worker.Objects.Clear();
        }

        public void Complete()
        {
            foreach (KeyValuePair<BaseObject, SaveResult> pending in _pending)
                Save(pending.Key, pending.Value);

            // Objects marked after the last Flush have no queued result, so their result comes
            // from CollectResult by entity ID.
            foreach (BaseObject bo in _worker.Objects)
                Save(bo, CollectResult(bo.GetDescription().ID));

            _pending.Clear();
            _worker.Objects.Clear();
        }

        public static TransactionSaveControl Current
        {
            get
            {
                return _current;
            }
        }
    }
}
