/*
 * Converts a length between units with millimetres as the pivot: the first switch turns the input
 * into millimetres and the second turns millimetres into the target unit. DPI matters only for
 * Pixel. refValue, read as millimetres, is required whenever either side is Percentage.
 */
using System;

namespace IronPdf.Editing;


/// <summary>
/// This class is for internal use only. Use it at your own risk.
/// </summary>
internal static class UnitConversionExtensions
{
    /// <summary>
    /// Convert a numeric value from one unit to another
    /// </summary>
    public static double Convert(this double Value, MeasurementUnit From, MeasurementUnit To, double DPI = 96, double? refValue = null)
    {
        // convert to millimeter as a "standard unit"
        double value = 0;
        switch (From)
        {
            case MeasurementUnit.Inch:
                value = Value * 25.4;
                break;
            case MeasurementUnit.Millimeter:
                value = Value;
                break;
            case MeasurementUnit.Centimeter:
                value = Value * 10;
                break;
            case MeasurementUnit.Pixel:
                // At the default 96 DPI, 96 pixels become 96 * 25.4 / 96 = 25.4 mm.
                value = (Value * 25.4) / DPI;
                break;
            case MeasurementUnit.Points:
                value = Value * 0.352777778;
                break;
            case MeasurementUnit.Percentage:
                if (refValue == null) 
                    throw new ArgumentNullException(nameof(refValue),
                        "To use ToMillimeter with $Percentage please provided refValue");
                // The percentage is rounded to a whole number first: 12.6 of a reference of 200
                // gives 13 * 200 / 100 = 26 mm.
                value = Math.Round(Value) * refValue.GetValueOrDefault() / 100;
                break;
            default:
                // An enum value with no case throws instead of yielding 0.
                throw new ArgumentOutOfRangeException();
        }

        // Convert from standard unit to target unit
        double targetValue = 0;
        switch (To)
        {
            case MeasurementUnit.Inch:
                // 72 points become 25.4 mm on the way in, then 25.4 * 0.0393701 ≈ 1.0000005 inch.
                targetValue = value * 0.0393701;
                break;
            case MeasurementUnit.Millimeter:
                targetValue = value;
                break;
            case MeasurementUnit.Centimeter:
                targetValue = value * 0.1;
                break;
            case MeasurementUnit.Pixel:
                targetValue = value * (DPI / 25.4);
                break;
            case MeasurementUnit.Points:
                targetValue = value * 2.8346456693;
                break;
            case MeasurementUnit.Percentage:
                if (refValue == null) throw new ArgumentNullException(nameof(refValue), "To use ToMillimeter with $Percentage please provided refValue");
                var refVal = refValue.GetValueOrDefault();
                // A refValue of 0 is not rejected, so the division yields infinity or NaN.
                targetValue = value / refVal * 100;
                break;
            default:
                throw new ArgumentOutOfRangeException();
        }

        return targetValue;
    }
}
