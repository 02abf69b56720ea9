/*
 * Converts a length between measurement units. The value is first turned into millimetres and then
 * into the target unit. Pixels depend on dpi. Percentages need paperDimensionsMaxPercentage, the
 * millimetre length that counts as 100%.
 */
using System;
using IronPdf.Editing;

namespace Iron.Pdf.Extensions;

internal static class MeasurementUnitExtensions
{
	public static double ConvertUnit(this double value, MeasurementUnit fromUnit, MeasurementUnit toUnit, double dpi = 96.0, double? paperDimensionsMaxPercentage = null)
	{
		double millimeters;
		switch (fromUnit)
		{
		case MeasurementUnit.Inch:
			millimeters = value * 25.4;
			break;
		case MeasurementUnit.Millimeter:
			millimeters = value;
			break;
		case MeasurementUnit.Centimeter:
			millimeters = value * 10.0;
			break;
		case MeasurementUnit.Pixel:
			// At the default 96 dpi, 96 px becomes 25.4 mm.
			millimeters = value * 25.4 / dpi;
			break;
		case MeasurementUnit.Points:
			// The same points constant is used in both directions, so converting from points and
			// back returns the starting value.
			millimeters = value / 2.822222222222222;
			break;
		case MeasurementUnit.Percentage:
			if (!paperDimensionsMaxPercentage.HasValue)
			{
				throw new ArgumentNullException("paperDimensionsMaxPercentage", "A paper dimension is required to convert percentages.");
			}
			// The percentage is rounded to a whole number first. For example, 50.4% of 210 becomes
			// 50 * 210 / 100 = 105 mm.
			millimeters = Math.Round(value) * paperDimensionsMaxPercentage.GetValueOrDefault() / 100.0;
			break;
		default:
			// Any unit not listed throws, in both switches.
			throw new ArgumentOutOfRangeException();
		}
		double result = 0.0;
		switch (toUnit)
		{
		case MeasurementUnit.Inch:
			result = millimeters / 25.4;
			break;
		case MeasurementUnit.Millimeter:
			result = millimeters;
			break;
		case MeasurementUnit.Centimeter:
			result = millimeters / 10.0;
			break;
		case MeasurementUnit.Pixel:
			result = millimeters * (dpi / 25.4);
			break;
		case MeasurementUnit.Points:
			result = millimeters * 2.822222222222222;
			break;
		case MeasurementUnit.Percentage:
		{
			if (!paperDimensionsMaxPercentage.HasValue)
			{
				throw new ArgumentNullException("paperDimensionsMaxPercentage", "A paper dimension is required to convert percentages.");
			}
			double maximum = paperDimensionsMaxPercentage.GetValueOrDefault();
			// The percentage output is not rounded, unlike the percentage input.
			result = millimeters / maximum * 100.0;
			break;
		}
		default:
			throw new ArgumentOutOfRangeException();
		}
		return result;
	}
}
