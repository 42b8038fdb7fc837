/*
 * Reads import settings from appSettings once, in the static constructor, and uses a default value
 * where a setting is absent.
 */
namespace RENMETRA.Common
{
	/// <summary>
	/// Summary description for ImportConfiguration.
	/// </summary>
	public static class ImportConfiguration
	{
        public static string KladrFolder;
		public static string ACDictionariesFolder;
        public static string VCSQLServer;
		public static int MaxErrors;
		public static int LPU;
        public static string PoliticalDistrictsCityCode;
        public static string BenefitsFolder;
        public static string VpolFolder;
        public static string ExportFolder;

        private static int GetConfigValue(string key, int defaultValue)
        {
            string value = System.Configuration.ConfigurationManager.AppSettings[key];

            // A missing, empty or non-numeric value gives the default, e.g. "abc" for
            // ImportMaxErrors yields 100.
            if (string.IsNullOrEmpty(value))
                return defaultValue;

            int parsed;
            return int.TryParse(value, out parsed) ? parsed : defaultValue;
        }

        private static string GetConfigValue(string key, string defaultValue)
        {
            string value = System.Configuration.ConfigurationManager.AppSettings[key];

            // Only a missing key gives the default; an empty value is returned as it is.
            return value ?? defaultValue;
        }

        static ImportConfiguration()
        {
            KladrFolder = GetConfigValue("KladrFolder", null);
            ACDictionariesFolder = GetConfigValue("ACDictionariesFolder", null);
            VCSQLServer = GetConfigValue("VCSQLServer", null);
            // Limit on recorded exceptions used by BasePlainImport.ImportData to stop a row loop.
            MaxErrors = GetConfigValue("ImportMaxErrors", 100);
            
            LPU = GetConfigValue("LPU", 100);

            PoliticalDistrictsCityCode = GetConfigValue("PoliticalDistrictsCityCode", null);

            BenefitsFolder = GetConfigValue("BenefitsFolder", null);

            VpolFolder = GetConfigValue("VPolFolder", "C:\\VPOL");

            ExportFolder = GetConfigValue("ExportFolder", "D:\\temp\\export");
        }
	}
}
