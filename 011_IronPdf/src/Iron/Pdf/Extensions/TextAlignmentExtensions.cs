/*
 * Maps the Left, Center and Right TextAlignment values to fixed strings from easill.ncmkjm.
 */
using System;
namespace Iron.Pdf.Extensions
{
    internal static class TextAlignmentExtensions
    {
        internal static string ToCssTextAlign(this IronPdf.TextAlignment alignment)
        {
            switch (alignment)
            {
                case IronPdf.TextAlignment.Left:
                    return easill.ncmkjm(164844);
                case IronPdf.TextAlignment.Center:
                    return easill.ncmkjm(164860);
                case IronPdf.TextAlignment.Right:
                    return easill.ncmkjm(164853);
                // Any other value, including an undefined cast of the enum, throws
                // NotSupportedException.
                default:
                    throw new NotSupportedException(easill.ncmkjm(164815));
            }
        }
    }
}
