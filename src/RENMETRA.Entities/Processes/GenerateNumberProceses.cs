/*
 * Produces the next number for an entity and name through the process framework. Run packs the
 * entity id and number name into a Hashtable under the pEntityID and pNumberName keys and runs the
 * process called Name. The handler registered in the static constructor reads the same keys, calls
 * GEN_NUMBERS.GenerateNumber and adds the number as output, which Run returns as FirstOutput.
 */
using System.Collections;
using GEst.Common;
using GEst.Expression;
using RENMETRA.Entities;

namespace RENMETRA.Processes
{
    public static class GenerateNumberProceses
    {
        public const string Name = "GenerateNumberProcess";

        // Параметры процесса
        public const string pEntityID = "EntityID";
        public const string pNumberName = "NumberName";

        /// <summary>
        ///  Генерация номера по шаблону
        /// </summary>
        public static int Run(int entityID, string numberName)
        {
                Hashtable parameters = new Hashtable();
                parameters[pEntityID] = entityID;
                parameters[pNumberName] = numberName;
                // FirstOutput is cast to int, so the handler's first output must be an int.
                return (int)ProcessLifetimeManager.RunProcess(new Process(Name, null, parameters)).FirstOutput;
        }

        static GenerateNumberProceses()
        {
            // Runs before the first use of this class, so the handler is registered before Run
            // starts a process.
            ProcessLifetimeManager.Register(Name, new GenerateNumberHandler());
        }
    }

    /// <summary>
    ///  Обработчик процесса генерации номера: выдаёт следующий номер счётчика
    /// </summary>
    public class GenerateNumberHandler : BaseProcessHandler
    {
        public override void Prepare(Process process, ProcessOutput processOutput)
        {
            // Casts the parameters back to int and string; they are set only by Run under these
            // same keys.
            processOutput.Add(GEN_NUMBERS.GenerateNumber((int)process.Parameters[GenerateNumberProceses.pEntityID],
                (string)process.Parameters[GenerateNumberProceses.pNumberName]));
        }
    }
}
