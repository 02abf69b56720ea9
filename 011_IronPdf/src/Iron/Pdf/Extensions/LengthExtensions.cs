/*
 * Turns an editing Length into a CSS length string: a null length gives the caller's fallback, and
 * percentages are resolved against a parent length.
 */
using System;

namespace Iron.Pdf.Extensions
{
    internal static class LengthExtensions
    {
        internal static string ToCss(this IronPdf.Editing.Length length, string fallback, IronPdf.Editing.Length parent = null)
        {
            if (length == null)
            {
                return fallback;
            }

            var unit = length.Unit;
            switch (unit)
            {
                case IronPdf.Editing.MeasurementUnit.Inch:
                    // Inches become pixels at the length's own DPI, so 2 inches at DPI 96 gives
                    // "192px".
                    return $"{length.Value * length.DPI}px";
                case IronPdf.Editing.MeasurementUnit.Millimeter:
                    return $"{length.Value}mm";
                case IronPdf.Editing.MeasurementUnit.Centimeter:
                    return $"{length.Value}cm";
                case IronPdf.Editing.MeasurementUnit.Pixel:
                    return $"{length.Value}px";
                case IronPdf.Editing.MeasurementUnit.Points:
                    return $"{length.Value}pt";
                case IronPdf.Editing.MeasurementUnit.Percentage:
                    // A percentage has nothing to scale against without a parent, so a null parent
                    // throws here.
                    var parentLength = parent ?? throw new ArgumentNullException(nameof(parent), "Dimension parent can not be null for percentage.");
                    // The percentage is rounded to a whole number before scaling and the result
                    // takes the parent's unit: 49.6% of a parent of 200 gives 50 * 200 / 100 =
                    // 100, which is then converted to pixels.
                    var resolved = new IronPdf.Editing.Length(Math.Round(length.Value) * parentLength.Value / 100.0, parent.Unit, 13);
                    return $"{resolved.ToPixel()}px";
                default:
                    // Any unit without a case above throws.
                    throw new ArgumentOutOfRangeException("Wrong length unit " + length.ToString());
            }
        }
    }
}
