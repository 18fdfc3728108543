namespace Hag.Base.Abstractions.Constants
{
    /// <summary>
    /// These built-in input names share no naming pattern, so reference these constants rather than
    /// rebuilding the strings.
    /// </summary>
    public static class HagInputBasic
    {
        /// <summary>
        /// An input element that maps to an HTML input element.
        /// </summary>
        public const string BasicHtmlInput = "HagBasicHTMLInput";

        /// <summary>
        /// An input element that is a form.
        /// </summary>
        public const string BasicForm = "FormHagInput";

        /// <summary>
        /// An input element with an HTML input element to enter a file.
        /// </summary>
        public const string BasicHTMLFileInput = "BasicHTMLFileInput";
    }
}
