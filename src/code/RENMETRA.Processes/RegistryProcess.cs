/*
 * Checks and closes MEDICAL_REGISTRY_RECORD entries through three registered processes.
 * CheckRegistry finds a record by RenmetraRecordID and returns messages for whatever blocks
 * closing it. CloseRegistry stamps the close date with server time and saves. CloseRegistryClient
 * runs CloseRegistry as a nested process and returns the record looked up again from the kernel.
 * The static constructor registers all three handlers before any public method runs.
 */
using System;
using System.Collections;

using GEst;
using GEst.Common;
using GEst.Common.Collections;
using GEst.Description;
using GEst.Exceptions;
using GEst.Expression;
using RENMETRA.Entities;
using VCLib.Entities;

namespace RENMETRA.Processes
{
    public static class RegistryProcess
    {        
        #region Поля

        public const string CheckRegistryProcessName = @"CheckRegistryProcess";
        public const string CloseRegistryProcessName = @"CloseRegistryProcess";
        public const string CloseRegistryClientProcessName = @"CloseRegistryClientProcess";

        // Параметры процесса
        public const string pRegistryId = @"RegistryId";

        #endregion
        #region Методы (public)

        public static ProcessOutput CheckRegistry(Guid registryId)
        {
            Hashtable parameters = new Hashtable();
            parameters[pRegistryId] = registryId;
            return ProcessLifetimeManager.RunProcess(new Process(CheckRegistryProcessName, null, parameters));
        }

        public static ProcessOutput CloseRegistry(MEDICAL_REGISTRY_RECORD registry)
        {
            // Passes the record itself as the process object; CloseRegistryHandler reads it back
            // from process.Object.
            return ProcessLifetimeManager.RunProcess(CloseRegistryProcessName, registry);
        }

        public static MEDICAL_REGISTRY_RECORD CloseRegistryClient(MEDICAL_REGISTRY_RECORD registry)
        {
            return (MEDICAL_REGISTRY_RECORD)ProcessLifetimeManager.RunProcess(CloseRegistryClientProcessName, registry).FirstOutput;
        }

        #endregion

        static RegistryProcess()
        {
            ProcessLifetimeManager.Register(CheckRegistryProcessName, new CheckRegistryHandler());
            ProcessLifetimeManager.Register(CloseRegistryProcessName, new CloseRegistryHandler());
            ProcessLifetimeManager.Register(CloseRegistryClientProcessName, new CloseRegistryClientHandler());
        }
    }

    /// <summary>
    ///  Обработчик проверки записи реестра: выдаёт то, что мешает её закрыть (ничего — можно закрывать)
    /// </summary>
    public class CheckRegistryHandler : BaseProcessHandler
    {
        public override void Prepare(Process process, ProcessOutput processOutput)
        {
            BaseObjectList records = new Query("MEDICAL_REGISTRY_RECORD",
                new EqualLexem("RenmetraRecordID", process.Parameters[RegistryProcess.pRegistryId])).Execute();
            // With no match the handler stops after one message, so an empty output means the
            // record was found and nothing blocks closing it.
            if (records.Count == 0)
            {
                processOutput.Add("Запись реестра не найдена");
                return;
            }
            // If several records share the ID, only the first match is checked.
            MEDICAL_REGISTRY_RECORD registry = (MEDICAL_REGISTRY_RECORD)records[0];
            // This check does not return early, so an already closed record can also produce
            // validation messages after the already-closed one.
            if (!registry.DataClose.IsNull)
                processOutput.Add("Запись реестра уже закрыта " + registry.DataClose);
            ValidateErrorsCollection errors = registry.Validate();
            if (errors != null)
                foreach (ValidateError error in errors)
                    processOutput.Add(error.ToString());
        }
    }

    /// <summary>
    ///  Обработчик закрытия записи реестра на сервере: дата закрытия — дата и время сервера
    /// </summary>
    public class CloseRegistryHandler : BaseProcessHandler
    {
        public override void Prepare(Process process, ProcessOutput processOutput)
        {
            MEDICAL_REGISTRY_RECORD registry = (MEDICAL_REGISTRY_RECORD)process.Object;
            // The date comes from ServerConfigurationProcess's GetDateTime key, which is
            // DateTime.Now on the server, not the caller's clock.
            registry.DataClose.Value = ServerConfigurationProcess.Run(ServerConfigurationProcess.GetDateTime);
            registry.Save();
        }
    }

    /// <summary>
    ///  Обработчик закрытия записи реестра на клиенте: закрывает её на сервере и выдаёт закрытую запись
    /// </summary>
    public class CloseRegistryClientHandler : BaseProcessHandler
    {
        public override void Prepare(Process process, ProcessOutput processOutput)
        {
            RegistryProcess.CloseRegistry((MEDICAL_REGISTRY_RECORD)process.Object);
            // Looked up only after CloseRegistry has saved. This lookup result, not the passed
            // object, is the FirstOutput that CloseRegistryClient casts and returns.
            processOutput.Add(Kernel.Find(process.Object.GetDescription(), process.Object.PrimaryKeyValue));
        }
    }
}
