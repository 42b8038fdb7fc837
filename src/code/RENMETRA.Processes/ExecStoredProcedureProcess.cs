using System.Collections;
using System.Collections.Generic;
using GEst;
using GEst.Common;
using GEst.Description;
using GEst.Exceptions;
using GEst.Expression;

namespace RENMETRA.Processes
{   
    public static class ExecStoredProcedureProcess
    {
        #region Const

        /// <summary>
        /// Имя процесса.
        /// </summary>
        public const string Name = @"ExecStoredProcedureProcess";

        public const string ParamSPName = @"ParamSPName";

        #endregion
        #region Процессы

        public static void Run(string spName)
        {
            Run(spName, null);
        }

        public static void Run(string spName, IDictionary parameters)
        {
        }

        /// <summary>
        /// Создает процесс выполнения хранимой процедуры.
        /// </summary>
        public static Process Create(string spName, IDictionary parameters)
        {
            return null;
        }

        /// <summary>
        /// Создает процесс выполнения хранимой процедуры.
        /// </summary>
        public static Process Create(string spName, BaseObject bo, IDictionary parameters)
        {
            return null;
        }

        #endregion
    }
}
