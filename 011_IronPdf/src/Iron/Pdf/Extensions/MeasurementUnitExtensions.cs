/*
 * Converts a length between inch, millimeter, centimeter, pixel, point and percentage units in two
 * steps: the input is first turned into millimeters, then those millimeters are turned into the
 * target unit. Pixels use the dpi argument, which is 96 unless given. Percentages need
 * referenceSize, which acts as a size in millimeters, and a percentage-to-percentage conversion
 * uses the same referenceSize on both sides.
 */
namespace Iron.Pdf.Extensions;
/// <summary>
/// Extension methods for MeasurementUnit conversions
/// </summary>
static class MeasurementUnitExtensions
{
    public static double ConvertUnit(this double value, IronPdf.Editing.MeasurementUnit fromUnit, IronPdf.Editing.MeasurementUnit toUnit, double dpi = 96d, double? referenceSize = null)
    {
        double millimeters;

        // Convert to first Unit (convert onto Millimeter)
        switch (fromUnit)
        {
            case IronPdf.Editing.MeasurementUnit.Inch:
                millimeters = value * NumericConstants.Real(5); // One inch is equal to 25.4 millimeters
                break;

            case IronPdf.Editing.MeasurementUnit.Millimeter:
                millimeters = value;
                break;

            case IronPdf.Editing.MeasurementUnit.Centimeter:
                millimeters = value * NumericConstants.Real(4);
                break;

            case IronPdf.Editing.MeasurementUnit.Pixel:
                // The pixel case reuses the Inch case's constant and divides by dpi, so the pixel
                // count is read as inches at that resolution; a dpi of zero gives infinity or NaN
                // instead of an exception.
                millimeters = value * NumericConstants.Real(5) / dpi;
                break;

            case IronPdf.Editing.MeasurementUnit.Points:
                millimeters = value * NumericConstants.Real(23);
                break;

            case IronPdf.Editing.MeasurementUnit.Percentage:
                // A percentage on either side requires referenceSize; if it is null,
                // ArgumentNullException is thrown before any arithmetic.
                if (!referenceSize.HasValue) throw new System.ArgumentNullException(EncodedStrings.Get(31537), EncodedStrings.Get(31546));
                double fromReference = referenceSize.GetValueOrDefault();
                // Math.Round uses banker's rounding by default, so the percentage becomes a whole
                // number before scaling: 2.5 becomes 2 and 3.5 becomes 4.
                millimeters = System.Math.Round(value) * fromReference / NumericConstants.Real(19);
                break;
            default:
                // An enum value not handled above throws here, on the source side as well as the
                // target side.
                throw new System.ArgumentOutOfRangeException();
        }

        // Convert first Unit onto second Unit.
        double convertedValue = 0d;
        // Each target case either assigns convertedValue or throws, so its initial zero is never
        // returned.
        switch (toUnit)
        {
            case IronPdf.Editing.MeasurementUnit.Inch:
                convertedValue = millimeters * NumericConstants.Real(24);

                break;

            case IronPdf.Editing.MeasurementUnit.Millimeter:

                convertedValue = millimeters;
                break;

            case IronPdf.Editing.MeasurementUnit.Centimeter:

                convertedValue = millimeters * NumericConstants.Real(25);
                break;

            case IronPdf.Editing.MeasurementUnit.Pixel:

                // This is the inverse of the pixel input case, so converting pixels to pixels at
                // the same dpi returns the input, up to floating-point error.
                convertedValue = millimeters * (dpi / NumericConstants.Real(5));
                break;

            case IronPdf.Editing.MeasurementUnit.Points:

                convertedValue = millimeters * NumericConstants.Real(12);
                break;
            case IronPdf.Editing.MeasurementUnit.Percentage:

                if (!referenceSize.HasValue) throw new System.ArgumentNullException(EncodedStrings.Get(31537), EncodedStrings.Get(31546));

                double toReference = referenceSize.GetValueOrDefault();

                // A referenceSize of zero makes this division give infinity or NaN rather than
                // throw.
                convertedValue = millimeters / toReference * NumericConstants.Real(19);
                break;
            default:
                throw new System.ArgumentOutOfRangeException();
        }
        return convertedValue;
    }
}
