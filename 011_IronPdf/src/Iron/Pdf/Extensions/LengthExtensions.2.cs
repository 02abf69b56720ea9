/*
 * Renders a Length as a number followed by a unit suffix from StringTable, returning defaultValue
 * for null. Inches are multiplied by DPI and printed with the pixel suffix. Percentages are scaled
 * against refLength and printed in pixels.
 */
using System;
using IronPdf.Editing;

namespace Iron.Pdf.Extensions;

internal static class LengthExtensions
{
    internal static string ToUnitString(this Length length, string defaultValue, Length refLength = null)
    {
        if (length == null) return defaultValue;
        switch (length.Unit)
        {
            case MeasurementUnit.Inch:
                // Inches times DPI gives a pixel count, which is why this shares the Pixel suffix
                // id 181136.
                return
                $"{length.Value * length.DPI}{StringTable.Get(181136)}";

            case MeasurementUnit.Millimeter:
                return
                $"{length.Value}{StringTable.Get(181127)}";
            case MeasurementUnit.Centimeter:
                return $"{length.Value}{StringTable.Get(181176)}";

            case MeasurementUnit.Pixel:
                return
                $"{length.Value}{StringTable.Get(181136)}";
            case MeasurementUnit.Points:
                return
                    $"{length.Value}{StringTable.Get(181022)}";

            case MeasurementUnit.Percentage:
                // A percentage without refLength throws ArgumentNullException.
                var pageLength = refLength ?? throw new ArgumentNullException(StringTable.Get(181021), StringTable.Get(181002));
                {
                    // Math.Round uses banker's rounding, so 12.5 becomes 12 and 13.5 becomes 14
                    // before scaling. The result keeps refLength's unit.
                    var percentLength = new Length(Math.Round(length.Value) * pageLength.Value / ConstantTable.GetDouble(14), refLength.Unit, ConstantTable.GetInt32(14));
                    return
                    $"{percentLength.ToPixel()}{StringTable.Get(181136)}";
                }
            default:
                // Unknown units throw, with the length's text appended to the message.
                throw new ArgumentOutOfRangeException(StringTable.Get(180957) + length.ToString());
        }
    }
}
