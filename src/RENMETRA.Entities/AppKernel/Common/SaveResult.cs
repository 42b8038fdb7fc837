using System;
using System.Collections.Generic;

namespace RENMETRA.Common
{
    [Serializable]
    public class SaveResult
    {
        public int Updated;
        public int Inserted;
        List<Exception> _exceptions;
        public List<Exception> Exceptions
        {
            get { return _exceptions; }
        }
        public void Merge(SaveResult result)
        {
        }
    }
}
