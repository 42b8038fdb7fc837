/*
 * Reports the server version as the BuildVersion of the BUILD_FILE with the latest build date. Run
 * executes the process registered in the static constructor and casts its first output to string.
 * The handler scans all build records and adds a single value, which is null when there are no
 * builds.
 */
using System;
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
            return (string)ProcessLifetimeManager.RunProcess(new Process(Name)).FirstOutput;
        }

        #endregion

        static GetServerVersionProcess()
        {
            ProcessLifetimeManager.Register(Name, new GetServerVersionHandler());
        }
    }

    /// <summary>
    ///  Обработчик процесса версии сервера: версия последней по дате сборки (нет сборок — null)
    /// </summary>
    public class GetServerVersionHandler : BaseProcessHandler
    {
        public override void Prepare(Process process, ProcessOutput processOutput)
        {
            BUILD_FILE last = null;
            DateTime lastDate = DateTime.MinValue;
            foreach (BUILD_FILE build in new Query("BUILD_FILE", null).Execute())
            {
                // Сборка без даты — самая старая
                DateTime date = build.BuildDate.IsNull ? DateTime.MinValue : (DateTime)build.BuildDate.Value;
                // Strict greater-than keeps the first build met on a tie. For example, with no
                // dates at all, every date is MinValue and the first row returned wins.
                if (last == null || date > lastDate)
                {
                    last = build;
                    lastDate = date;
                }
            }
            processOutput.Add(last == null ? null : (string)last.BuildVersion.Value);
        }
    }
}
