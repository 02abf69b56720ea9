/*
 * Converts a Length into a number followed by a unit suffix looked up by fixed index, or returns
 * the caller's fallback when the length is null. Most units keep their value unchanged, inches are
 * multiplied by DPI, and percentages are resolved against a second length.
 */
using System;
using IronPdf.Editing;

namespace Iron.Pdf.Extensions
{
    internal static class LengthExtensions
    {
        internal static string ToCss(this Length length, string fallback, Length relativeLength = null)
        {
            string css;
            if (length == null)
            {   css = fallback; }
            else
            {
                switch (length.Unit)
                {
                    case MeasurementUnit.Inch:
                        // Inches are scaled by DPI and take the same suffix as Pixel. For example,
                        // 2 inches at DPI 96 gives 192.
                        css = $"{length.Value * length.DPI}{gkjycm.pqlepd(11388)}";
                        break;
                    case MeasurementUnit.Millimeter:
                        css = $"{length.Value}{gkjycm.pqlepd(11369)}";
                        break;
                    case MeasurementUnit.Centimeter:
                        css = $"{length.Value}{gkjycm.pqlepd(11374)}";
                        break;
                    case MeasurementUnit.Pixel:
                        css = $"{length.Value}{gkjycm.pqlepd(11388)}";
                        break;
                    case MeasurementUnit.Points:
                        css = $"{length.Value}{gkjycm.pqlepd(11326)}";
                        break;
                    case MeasurementUnit.Percentage:
                        // A percentage has no base without relativeLength, so a null one throws
                        // ArgumentNullException.
                        var margin = relativeLength ?? throw new ArgumentNullException(gkjycm.pqlepd(11316), gkjycm.pqlepd(11299));

                        // The percentage is rounded before scaling, and the result keeps
                        // relativeLength's unit. For example, 12.6% of 200 mm rounds to 13 and
                        // gives 26 mm, which is then turned into pixels.
                        var result = new Length(Math.Round(length.Value) * margin.Value / 100, relativeLength.Unit);
                        css = $"{result.ToPixel()}{gkjycm.pqlepd(11388)}";
                        break;
                    default:
                        // Any unit not handled above throws, with the length's text appended to
                        // the message.
                        throw new ArgumentOutOfRangeException(gkjycm.pqlepd(11447) + length.ToString());
                }
            }
            
            return css;
        }
    }
}
