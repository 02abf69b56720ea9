/*
 * Brings an XPdfColor into a document's color mode and compares CMYK colors. The document overload
 * checks for null and passes Options.ColorMode on to the mode overload, which converts only when
 * the color's space differs from the mode.
 */
using System;
using PdfSharp.Drawing;

namespace IronPdf.Extensions
{
	/// <summary>
	/// Helper methods to bring colors into the color mode of a document.
	/// </summary>
	internal static class GfxUtils
  {
    public static XPdfColor NormalizeXPdfColor(PdfColorMode colorMode, XPdfColor color)
    {
      if (colorMode == PdfColorMode.Rgb && color.ColorSpace != XColorSpace.Rgb)
        return XPdfColor.FromArgb((int) (color.A * 255), color.R, color.G, color.B);
      if (colorMode == PdfColorMode.Cmyk && color.ColorSpace != XColorSpace.Cmyk)
        return XPdfColor.FromCmyk(color.A, color.C, color.M, color.Y, color.K);
      return color;
    }

    public static XPdfColor NormalizeXPdfColor(PdfDocument document, XPdfColor color)
    {
      if (document == null)
        throw new ArgumentNullException("document");
      return NormalizeXPdfColor(document.Options.ColorMode, color);
    }

    public static bool IsEqualCmyk(XPdfColor x, XPdfColor y)
    {
      // Alpha is ignored, and the result is false unless both colors are CMYK.
      if (x.ColorSpace != XColorSpace.Cmyk || y.ColorSpace != XColorSpace.Cmyk)
        return false;
      return x.C == y.C && x.M == y.M && x.Y == y.Y && x.K == y.K;
    }
  }
}
