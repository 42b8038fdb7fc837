/*
 * Runs a named SQL Server stored procedure as a registered process. Run and Create build a Process
 * whose parameters carry both the procedure name, under ParamSPName, and the procedure arguments.
 * The handler reads that name back, binds every other entry as a SQL parameter and executes the
 * call without reading any results.
 */
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using GEst;
using GEst.Common;
using GEst.Description;
using GEst.Exceptions;
using GEst.Expression;
using RENMETRA.Common;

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
            ProcessLifetimeManager.RunProcess(Create(spName, parameters));
        }

        /// <summary>
        /// Создает процесс выполнения хранимой процедуры.
        /// </summary>
        public static Process Create(string spName, IDictionary parameters)
        {
            return Create(spName, null, parameters);
        }

        /// <summary>
        /// Создает процесс выполнения хранимой процедуры.
        /// </summary>
        public static Process Create(string spName, BaseObject bo, IDictionary parameters)
        {
            Process process = new Process(Name, bo, parameters);
            // The name is written after construction under ParamSPName, so a caller's entry with
            // that key is overwritten and is never sent as an argument.
            process.Parameters[ParamSPName] = spName;
            return process;
        }

        #endregion

        /// <summary>
        /// Calling Run or Create triggers this constructor first, so the handler is registered
        /// before RunProcess. Reading only the constants Name or ParamSPName does not trigger it,
        /// because C# inlines constants.
        /// </summary>
        static ExecStoredProcedureProcess()
        {
            ProcessLifetimeManager.Register(Name, new ExecStoredProcedureHandler());
        }
    }

    /// <summary>
    ///  Обработчик процесса: выполняет хранимую процедуру с параметрами процесса на SQL-сервере (VCSQLServer)
    /// </summary>
    public class ExecStoredProcedureHandler : BaseProcessHandler
    {
        public override void Prepare(Process process, ProcessOutput processOutput)
        {
            using (SqlConnection connection = new SqlConnection(ImportConfiguration.VCSQLServer))
            using (SqlCommand command = new SqlCommand((string)process.Parameters[ExecStoredProcedureProcess.ParamSPName], connection))
            {
                command.CommandType = CommandType.StoredProcedure;
                // Each key is cast to string, so a non-string key throws InvalidCastException
                // before the connection opens. Keys are used as SQL parameter names exactly as
                // given.
                foreach (DictionaryEntry p in process.Parameters)
                    if ((string)p.Key != ExecStoredProcedureProcess.ParamSPName)
                        command.Parameters.AddWithValue((string)p.Key, p.Value);
                connection.Open();
                command.ExecuteNonQuery();
            }
        }
    }
}
