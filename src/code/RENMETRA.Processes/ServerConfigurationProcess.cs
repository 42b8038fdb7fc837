/*
 * Answers server-side setting lookups by key through a registered process. Run wraps the key in a
 * parameter table, runs the process and returns its first output. The handler maps each known key
 * to an import-configuration value, the current server time or a boolean app setting.
 */
using System;
using System.Collections;
using System.Configuration;
using GEst.Common;
using GEst.Expression;
using RENMETRA.Common;

namespace RENMETRA.Processes
{   
    public static class ServerConfigurationProcess
    {
        #region Const

        /// <summary>
        /// Имя процесса.
        /// </summary>
        public const string Name = @"ServerConfigurationProcess";

        public const string LPU = @"LPU";
        public const string GetDateTime = @"GetDateTime";
        public const string Territorial = @"Territorial";
        public const string CustomTerr = @"CustomTerr";

        // Параметры процесса
        public const string pKey = @"Key";

        #endregion

        #region Процессы

        public static object Run(string key)
        {
            Hashtable parameters = new Hashtable();
            parameters[pKey] = key;
            return ProcessLifetimeManager.RunProcess(new Process(Name, null, parameters)).FirstOutput;
        }

        #endregion

        static ServerConfigurationProcess()
        {
            ProcessLifetimeManager.Register(Name, new ServerConfigurationHandler());
        }
    }

    /// <summary>
    ///  Обработчик процесса настроек сервера: выдаёт значение настройки по ключу
    /// </summary>
    public class ServerConfigurationHandler : BaseProcessHandler
    {
        public override void Prepare(Process process, ProcessOutput processOutput)
        {
            string key = (string)process.Parameters[ServerConfigurationProcess.pKey];
            // Matching is ordinal and case-sensitive. A null or unknown key hits no case and adds
            // no output.
            switch (key)
            {
                case ServerConfigurationProcess.LPU:
                    processOutput.Add(ImportConfiguration.LPU);
                    break;
                case ServerConfigurationProcess.GetDateTime:
                    // Local server time, so callers such as CloseRegistryHandler get the server's
                    // clock and time zone.
                    processOutput.Add(DateTime.Now);
                    break;
                case ServerConfigurationProcess.Territorial:
                case ServerConfigurationProcess.CustomTerr:
                    // Не задана — false
                    bool value;
                    // TryParse leaves value false when the setting is missing or cannot be parsed:
                    // "True" or "false" parse, while "1" or "yes" give false.
                    bool.TryParse(ConfigurationManager.AppSettings[key], out value);
                    processOutput.Add(value);
                    break;
            }
        }
    }
}
