/*
 * Holds fixed string constants for address and code matching: a country name, a region name and
 * two codes.
 */
namespace RENMETRA.Common
{
    /// <summary>
    /// Summary description for AdrConsts.
    /// </summary>
    public class AdrConsts
    {
        public const string RussiaCountryName = "РОССИЯ";
        public const string TatarstanRegionName = "Татарстан";
        public const string KazanCityCode = "16000001000";
        public const string AKBarsMedCode = "51";
    }
}
