/*
 * Shared CSS literals (position, fixed, absolute, !important, a style-element XPath) plus two
 * strings read once from easill.ncmkjm at type initialization, which the rewriter emits as
 * replacements.
 */
namespace Iron.Pdf.Extensions
{
    internal static class CssConstants
    {
        public const string Position = "position";

        public const string Fixed = "fixed";

        public const string Absolute = "absolute";

        public const string Style = "style";

        public const string Important = "!important";

        public const string StyleXPath = "//style";

        public static readonly string AbsolutePosition = easill.ncmkjm(164589);

        public static readonly string AbsolutePositionImportant = easill.ncmkjm(164481);
    }
}
