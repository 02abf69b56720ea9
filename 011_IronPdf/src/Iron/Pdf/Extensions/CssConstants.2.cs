/*
 * Shared CSS strings. RewriteDeclarations swaps a matched declaration for one of the two
 * declaration fields, taking the important form when the original was flagged important.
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
        public static readonly string AbsolutePositionDeclaration = auxlmc.uuraeb(187640);
        public static readonly string AbsolutePositionImportantDeclaration = auxlmc.uuraeb(187631);
    }
}
