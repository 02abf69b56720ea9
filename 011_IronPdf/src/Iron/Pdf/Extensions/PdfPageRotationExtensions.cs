namespace Iron.Pdf.Extensions;
/// <summary>
/// Extension methods for PdfPageRotation enums
/// </summary>
static class PdfPageRotationExtensions
{
    /// <summary>
    /// Translate PdfPageRotation enum to rotation string
    /// </summary>
    internal static string ToRotationString(this IronPdf.Rendering.PdfPageRotation rotation)
    {
        // Any rotation not listed, including no rotation, falls through to the default string.
        return rotation switch
        {
            IronPdf.Rendering.PdfPageRotation.Rotate90 => EncodedStrings.Get(31992),
            IronPdf.Rendering.PdfPageRotation.Rotate180 => EncodedStrings.Get(31912),
            IronPdf.Rendering.PdfPageRotation.Rotate270 => EncodedStrings.Get(31918),
            _ => EncodedStrings.Get(31903)
        };
    }
}
