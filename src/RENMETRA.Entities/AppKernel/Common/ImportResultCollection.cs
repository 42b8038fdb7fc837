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
            return null;
        }
    }
}
