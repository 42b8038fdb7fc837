/*
 * Maps entity IDs to import results in key order. GetResult returns the existing entry, or creates
 * and stores an empty one, so callers never get null.
 */
using System;
using System.Collections.Generic;

namespace RENMETRA.Common
{
    [Serializable]
    public class ImportResultCollection : SortedDictionary<int, ImportResult>
    {
        public ImportResultCollection()
        {
        }
        public ImportResult GetResult(int entity)
        {
            ImportResult result;
            if (!TryGetValue(entity, out result))
            {
                result = new ImportResult();
                Add(entity, result);
            }

            return result;
        }
    }
}
