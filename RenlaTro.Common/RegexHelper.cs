namespace RenlaTro.Common
{
    using System.Text.RegularExpressions;

    public static class RegexHelper
    {
        public const string WildcardSeperator = "|";

        /// <summary>
        /// Example: "*.mp3|*.wav" becomes "^(?:.*\.mp3|.*\.wav)$". Escaped "|" is restored as regex alternation.
        /// </summary>
        public static string WildcardToRegexPattern(string wildcardPattern)
        {
            return string.Format("^(?:{0})$", Regex.Escape(wildcardPattern).Replace("\\*", ".*").Replace("\\?", ".").Replace("\\" + WildcardSeperator, WildcardSeperator));
        }
    }
}
