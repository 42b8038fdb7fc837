namespace RENMETRA.Common
{
    /// <summary>
    /// Summary for Constants
    /// </summary>
    public class Constants
    {
        /// <summary>
        /// Text used to mark a required field.
        /// </summary>
        public const string RequiredField = "Обязательное поле";
    }
}
