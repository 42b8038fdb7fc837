/*
 * Holds one string constant that names the common style type.
 */
namespace RENMETRA.Common
{
    public class StyleTypes
    {
        public const string Common = "COMMON";
    }
}
