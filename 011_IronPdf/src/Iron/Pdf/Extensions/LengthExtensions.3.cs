/*
 * Turns a nullable Length into CSS length text, returning the caller's fallback for null and
 * throwing ArgumentOutOfRangeException for any unit not listed. Inches are multiplied by the
 * Length's DPI and share the pixel suffix; the other absolute units keep their value and get their
 * own suffix.
 */
using System;
using IronPdf.Editing;

namespace Iron.Pdf.Extensions;

internal static class LengthExtensions
{
    internal static string ToCss(this Length? length, string fallback, Length? reference = null)
    {
        if (length == null)
        {
            return fallback;
        }

        if (length.Unit == MeasurementUnit.Inch)
        {
            return $"{length.Value * length.DPI}{StringTable.Get(131144)}";
        }

        if (length.Unit == MeasurementUnit.Millimeter)
        {
            return $"{length.Value}{StringTable.Get(131149)}";
        }

        if (length.Unit == MeasurementUnit.Centimeter)
        {
            return $"{length.Value}{StringTable.Get(131136)}";
        }

        if (length.Unit == MeasurementUnit.Pixel)
        {
            return $"{length.Value}{StringTable.Get(131144)}";
        }

        if (length.Unit == MeasurementUnit.Points)
        {
            return $"{length.Value}{StringTable.Get(131143)}";
        }

        if (length.Unit == MeasurementUnit.Percentage)
        {
            // Percentages need a reference length; without one this throws ArgumentNullException.
            var basis = reference ??
                        throw new ArgumentNullException(StringTable.Get(196538),
                            StringTable.Get(196531));
            // Math.Round uses banker's rounding by default, so 12.5 becomes 12 and 13.5 becomes 14
            // before the value is scaled by the reference and divided by a table constant; the
            // result keeps the reference's unit and is emitted in pixels.
            var scaled = new Length(Math.Round(length.Value) * basis.Value / ConstantTable.GetDouble(14),
                reference.Unit, ConstantTable.GetInt32(14));
            return $"{scaled.ToPixel(null)}{StringTable.Get(131144)}";
        }

        throw new ArgumentOutOfRangeException(StringTable.Get(196602) + length);
    }
}
