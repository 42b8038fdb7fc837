/*
 * Holds insert and update counts plus collected exceptions for one entity. The exception list is
 * created on first access, and Merge adds another result's counts and exceptions into this one.
 */
using System;
using System.Collections.Generic;

namespace RENMETRA.Common
{
    [Serializable]
    public class SaveResult
    {
        /// <summary>
        /// Public fields rather than properties, so the counts can be passed by ref and incremented
        /// in place.
        /// </summary>
        public int Updated;
        public int Inserted;
        List<Exception> _exceptions;
        public List<Exception> Exceptions
        {
            get
            {
                if (_exceptions == null)
                    _exceptions = new List<Exception>();

                return _exceptions;
            }
        }
        public void Merge(SaveResult result)
        {
            Updated += result.Updated;
            Inserted += result.Inserted;
            Exceptions.AddRange(result.Exceptions);
        }
    }
}
