/*
 * Formats a Length as a string by unit, returning defaultValue for a null length and throwing for
 * an unknown unit or for a percentage without parentLength.
 */
using IronPdf.Editing;
using System;

namespace Iron.Pdf.Extensions
{
    internal static class fsoxnh
    {
        internal static string cyxjaq(this Length length, string defaultValue, Length parentLength = null)
        {
            if (length == null)
            {
                return defaultValue;
            }
            switch (length.Unit)
            {
                case MeasurementUnit.Inch:
                    // Inches are multiplied by the length's DPI and use the Pixel format, e.g. 2
                    // inches at 72 DPI give 144.
                    return string.Format(fsoxnl.jgnkqo(204798), length.Value * length.DPI);
                case MeasurementUnit.Millimeter:
                    return string.Format(fsoxnl.jgnkqo(204792), length.Value);
                case MeasurementUnit.Centimeter:
                    return string.Format(fsoxnl.jgnkqo(204786), length.Value);
                case MeasurementUnit.Pixel:
                    return string.Format(fsoxnl.jgnkqo(204798), length.Value);
                case MeasurementUnit.Points:
                    return string.Format(fsoxnl.jgnkqo(204748), length.Value);
                case MeasurementUnit.Percentage:
                    var parent = parentLength ?? throw new ArgumentNullException(fsoxnl.jgnkqo(204742), fsoxnl.jgnkqo(204765));
                    // The percentage is rounded first, then applied to the parent's value in the
                    // parent's unit, e.g. 49.6% of 200 gives 100, which ToPixel then converts.
                    var asParent = new Length(Math.Round(length.Value) * parent.Value / 100, parentLength.Unit, 72);
                    return string.Format(fsoxnl.jgnkqo(204798), asParent.ToPixel());
                default:
                    throw new ArgumentOutOfRangeException(fsoxnl.jgnkqo(204678) + length.ToString());
            }

        }
    }
}
