/*
 * Counters for one import: the row Total, the new and updated objects, the exceptions, and a
 * SaveResult.
 */
using System;
using System.Collections.Generic;
using GEst.Common;
using GEst.Description;

namespace RENMETRA.Common
{
    [Serializable]
    public class ImportResult
    {
        public int Total;
        public int UpdatedCount = 0;
        public int NewCount = 0;
        
        /// <summary>
        /// Created on first access through Exceptions, so readers never get null.
        /// </summary>
        List<Exception> exceptions = null;

        public SaveResult SaveResult;

        public List<Exception> Exceptions
        {
            get
            {
                if (exceptions == null)
                    exceptions = new List<Exception>();
                
                return exceptions;
            }
        }
    }
}
