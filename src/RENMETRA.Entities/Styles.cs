/*
 * Holds five color style names as string constants, each value matching its field name.
 */
namespace RENMETRA.Common
{
    public class Styles
    {

        public const string Gray = "Gray";
        public const string Blue = "Blue";
        public const string DarkBlue = "DarkBlue";
        public const string Red = "Red";
        public const string DarkRed = "DarkRed";
    }
}
