using GEst.Expression;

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

        #endregion

        #region Процессы

        public static object Run(string key)
        {
			return null;
        }

        #endregion
    }
}
