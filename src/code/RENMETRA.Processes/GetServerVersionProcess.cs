using GEst.Common;
using GEst.Description;
using GEst.Exceptions;
using GEst.Expression;
using RENMETRA;
using RENMETRA.Entities;

namespace RENMETRA.Processes
{   
    public static class GetServerVersionProcess
    {
        #region Const

        /// <summary>
        /// Имя процесса.
        /// </summary>
        public const string Name = @"GetServerVersion";

        #endregion

        #region Процессы

        public static string Run()
        {
            return null;
        }

        #endregion
    }
}
