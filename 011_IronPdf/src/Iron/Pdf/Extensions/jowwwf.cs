namespace Iron.Pdf.Extensions;

using System;
using IronPdf.Editing;

internal static class jowwwf
{
    /// <summary> Converts a <see cref="Length"/> to string in the correct CSS format. </summary>
    /// <param name="lengthValue">The value to convert to string.</param>
    /// <param name="defaultValue">Value to return if the length value is null.</param>
    /// <param name="sizeReference">When using % as unit, a size reference is required. </param>
    /// <exception cref="ArgumentNullException">The unit is % and no size reference is given.</exception>
    /// <exception cref="ArgumentOutOfRangeException">The unit is not supported.</exception>
    internal static string ToCssString(this Length? lengthValue, string defaultValue, Length? sizeReference = null)
    {
        // A null length means the caller's default CSS value is used unchanged.
        if ((lengthValue == null)) return defaultValue;
        return lengthValue.Unit switch
        {
            MeasurementUnit.Inch => $"{lengthValue.Value * lengthValue.DPI}px",
            MeasurementUnit.Millimeter => $"{lengthValue.Value}mm",
            MeasurementUnit.Centimeter => $"{lengthValue.Value}cm",
            MeasurementUnit.Pixel => $"{lengthValue.Value}px",
            MeasurementUnit.Points => $"{lengthValue.Value}pt",
            MeasurementUnit.Percentage => CheckPercentage(lengthValue, sizeReference),
            _ => throw new ArgumentOutOfRangeException("Length is of invalid type: " + lengthValue.ToString())
        };
    }

    private static string CheckPercentage(Length lengthValue, Length? sizeReference)
    {
        // A percentage has no absolute size on its own, so a missing reference is rejected here
        // rather than producing an unitless value.
        Length reference = sizeReference ?? throw new ArgumentNullException(jowwwj.GetString(194433), jowwwj.GetString(194440));
        // The percentage is rounded to a whole number before scaling, so 12.6% of a 200 mm
        // reference becomes 13 * 200 / 100 = 26 mm, then converted to pixels.
        var scaled = new Length(Math.Round(lengthValue.Value) * reference.Value / 100, reference.Unit);
        return $"{scaled.ToPixel()}px";
    }
}
