/*
 * Converts a TextAlignment to its CSS keyword: Left, Center and Right map to left, center and
 * right, and any other value throws NotSupportedException.
 */
namespace Iron.Pdf.Extensions;

using System;
using IronPdf;

internal static class PdfDocumentHyphenation
{
    internal static string ToCssValue(this TextAlignment alignment)
    {
        return alignment switch
        {
            TextAlignment.Left => "left",
            TextAlignment.Center => "center",
            TextAlignment.Right => "right",
            _ => throw new NotSupportedException("Unsupported text alignment"),
        };
    }
}
