/*
 * Turns an optional Length into a CSS size string for its unit, with a fallback string when the
 * length is absent.
 */
using System;
using IronPdf.Editing;

namespace Iron.Pdf.Extensions;

internal static class MeasurementExt
{
    /// <summary>
    ///     Converts a length to a CSS size string.
    /// </summary>
    internal static string ToString( this Length? l, string defaultVal, Length? parent = null)
    {
        // A missing length gives back the caller's fallback unchanged.
        if( l == null )
            return defaultVal;
        switch ( l.Unit )
        {
            case MeasurementUnit.Inch:
                // Inches are sent out as pixels, as Value times DPI; for example, 2 inches at 96
                // DPI gives "192px".
                return $"{l.Value * l.DPI}px";
            case MeasurementUnit.Millimeter:
                return $"{l.Value}mm";
            case MeasurementUnit.Centimeter:
                return $"{l.Value}cm";
            case MeasurementUnit.Pixel:
                return $"{l.Value}px";
            case MeasurementUnit.Points:
                return $"{l.Value}pt";
            case MeasurementUnit.Percentage:
                // A percentage needs a parent length. The percent is rounded before scaling: 33.6%
                // of 200 mm becomes 34 * 200 / 100 = 68 in the parent's unit, which ToPixel then
                // converts to pixels.
                if( parent == null )
                    throw new ArgumentNullException( nameof( parent ),
                        "Unable to process percentage measurement without a parent length." );
                //get pixels from rounded percentage
                var val = new Length( Math.Round( l.Value ) * parent.Value / 100, parent.Unit );
                return $"{val.ToPixel()}px";
            default:
                // Any other unit throws.
                throw new ArgumentOutOfRangeException( $"Unknown or unsupported unit of measurement: {l}" );
        }
    }
}
