using GEst.Common;
using GEst.Expression;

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
                return 0;
        }
    }
}
