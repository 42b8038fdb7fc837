using System;

using GEst;
using GEst.Common;
using GEst.Description;
using GEst.Exceptions;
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

        #endregion
        #region Методы (public)

        public static ProcessOutput CheckRegistry(Guid registryId)
        {
            return null;
        }

        public static ProcessOutput CloseRegistry(MEDICAL_REGISTRY_RECORD registry)
        {
            return ProcessLifetimeManager.RunProcess(CloseRegistryProcessName, registry);
        }

        public static MEDICAL_REGISTRY_RECORD CloseRegistryClient(MEDICAL_REGISTRY_RECORD registry)
        {
            return (MEDICAL_REGISTRY_RECORD)ProcessLifetimeManager.RunProcess(CloseRegistryClientProcessName, registry).FirstOutput;
        }

        #endregion
    }
}
