/*
 * Holds the text pieces HtmlPrefixer uses to rewrite position declarations, joined into ready-made
 * declaration strings.
 */
using HtmlAgilityPack;

namespace IronPdf.Extensions
{
    internal static class HtmlFragmentPrefixer
    {
        public const string position = "position";
        public const string @fixed = "fixed";
        public const string absolute = "absolute";
        public const string style = "style";
        public const string important = "!important";
        public const string elseEndIfStyleStart = "//style";

        /// <summary>
        /// Evaluates to "position:fixed!important" with no spaces; PositionAbsolute likewise gives
        /// "position:absolute!important".
        /// </summary>
        public static readonly string PositionFixed = $"{position}:{@fixed}{important}";

        public static readonly string PositionAbsolute = $"{position}:{absolute}{important}";
    }
}
