/*
 * Converts integer L*a*b* colour components to device RGB levels in two stages that share state
 * set by Initialize. Initialize stores the parameters and white point and fills one gamma lookup
 * table per channel. LabToXyz uses the white point and follows the piecewise shape of the CIE
 * L*a*b* inverse, with a cubic branch and a linear branch. XyzToRgb multiplies by the parameter
 * matrix, clamps each channel, and maps it through that channel's table. Initialize must run
 * before either conversion.
 */
using System;

namespace IronPdf.Extensions;

internal sealed class LabColorConverter
{
	public const int TableSize = 1500;

	/// <summary>
	/// Highest table index used; XyzToRgb caps every lookup index at this value.
	/// </summary>
	private int tableMaxIndex;

	private float[] redTable = new float[esyylg.vnctql(3244)];

	private float[] greenTable = new float[esyylg.vnctql(3244)];

	private float[] blueTable = new float[esyylg.vnctql(3244)];

	/// <summary>
	/// Width of the input span each table slot covers, (RedMaximum - RedMinimum) / tableMaxIndex;
	/// XyzToRgb divides by it, so each channel needs Maximum greater than Minimum.
	/// </summary>
	private float redStep;

	private float greenStep;

	private float blueStep;

	private float whiteX;

	private float whiteY;

	private float whiteZ;

	private LabConversionParameters parameters;

	public void Initialize(LabConversionParameters conversionParameters, float[] whitePoint)
	{
		tableMaxIndex = esyylg.vnctql(3243);
		parameters = conversionParameters;
		// The exponent is a constant divided by the channel gamma, so gamma must be non-zero.
		double exponent = esyylg.vnctqo(25) / parameters.RedGamma;
		redStep = (parameters.RedMaximum - parameters.RedMinimum) / tableMaxIndex;
		for (int i = esyylg.vnctql(0); i <= tableMaxIndex; i += esyylg.vnctql(2))
		{
			// An entry at fraction t of the table holds Levels * t^exponent; for example, Levels
			// 255, t 0.5 and exponent 0.5 give about 180.3.
			redTable[i] = parameters.RedLevels * (float)Math.Pow((double)i / (double)tableMaxIndex, exponent);
		}
		exponent = esyylg.vnctqo(25) / parameters.GreenGamma;
		greenStep = (parameters.GreenMaximum - parameters.GreenMinimum) / tableMaxIndex;
		for (int j = esyylg.vnctql(0); j <= tableMaxIndex; j += esyylg.vnctql(2))
		{
			greenTable[j] = parameters.GreenLevels * (float)Math.Pow((double)j / (double)tableMaxIndex, exponent);
		}
		exponent = esyylg.vnctqo(25) / parameters.BlueGamma;
		blueStep = (parameters.BlueMaximum - parameters.BlueMinimum) / tableMaxIndex;
		for (int k = esyylg.vnctql(0); k <= tableMaxIndex; k += esyylg.vnctql(2))
		{
			blueTable[k] = parameters.BlueLevels * (float)Math.Pow((double)k / (double)tableMaxIndex, exponent);
		}
		// Three whitePoint entries are read, so the array must hold at least that many.
		whiteX = whitePoint[esyylg.vnctql(0)];
		whiteY = whitePoint[esyylg.vnctql(2)];
		whiteZ = whitePoint[esyylg.vnctql(4)];
	}

	public void LabToXyz(int l, int a, int b, out float x, out float y, out float z)
	{
		float fy;
		float lightness = l * esyylg.vnctqn(26) / esyylg.vnctqn(0);
		// Dark values take the linear branch, which computes y first and derives fy from it; the
		// cubic branch derives fy first and cubes it for y.
		if (lightness < esyylg.vnctqn(31))
		{
			y = lightness * whiteY / esyylg.vnctqn(32);
			fy = esyylg.vnctqn(33) * (y / whiteY) + esyylg.vnctqn(34);
		}
		else
		{
			fy = (lightness + esyylg.vnctqn(35)) / esyylg.vnctqn(36);
			y = whiteY * fy * fy * fy;
		}
		// a shifts fy to give x, and b shifts it the other way to give z; each result then takes
		// its own cubic or linear branch.
		float f = a / esyylg.vnctqn(37) + fy;
		if (f < esyylg.vnctqn(38))
		{
			x = whiteX * (f - esyylg.vnctqn(39)) / esyylg.vnctqn(33);
		}
		else
		{
			x = whiteX * f * f * f;
		}
		f = fy - b / esyylg.vnctqn(40);
		if (f < esyylg.vnctqn(38))
		{
			z = whiteZ * (f - esyylg.vnctqn(39)) / esyylg.vnctqn(33);
		}
		else
		{
			z = whiteZ * f * f * f;
		}
	}

	public void XyzToRgb(float x, float y, float z, out int red, out int green, out int blue)
	{
		float[][] matrix = parameters.Matrix;
		float redValue = matrix[esyylg.vnctql(0)][esyylg.vnctql(0)] * x + matrix[esyylg.vnctql(0)][esyylg.vnctql(2)] * y + matrix[esyylg.vnctql(0)][esyylg.vnctql(4)] * z;
		redValue = Math.Max(redValue, parameters.RedMinimum);
		redValue = Math.Min(redValue, parameters.RedMaximum);
		// Example: Min 0, Max 1, tableMaxIndex 100, step 0.01, value 0.505 give index 50.
		int index = (int)((redValue - parameters.RedMinimum) / redStep);
		// Needed because a value equal to Maximum, or float error near it, can reach or pass the
		// last index.
		index = Math.Min(tableMaxIndex, index);
		red = Round(redTable[index]);
		// The rounded table value is capped at RedLevels so no output exceeds the channel's level
		// count.
		red = Math.Min(red, parameters.RedLevels);
		float greenValue = matrix[esyylg.vnctql(2)][esyylg.vnctql(0)] * x + matrix[esyylg.vnctql(2)][esyylg.vnctql(2)] * y + matrix[esyylg.vnctql(2)][esyylg.vnctql(4)] * z;
		greenValue = Math.Max(greenValue, parameters.GreenMinimum);
		greenValue = Math.Min(greenValue, parameters.GreenMaximum);
		index = (int)((greenValue - parameters.GreenMinimum) / greenStep);
		index = Math.Min(tableMaxIndex, index);
		green = Round(greenTable[index]);
		green = Math.Min(green, parameters.GreenLevels);
		float blueValue = matrix[esyylg.vnctql(4)][esyylg.vnctql(0)] * x + matrix[esyylg.vnctql(4)][esyylg.vnctql(2)] * y + matrix[esyylg.vnctql(4)][esyylg.vnctql(4)] * z;
		blueValue = Math.Max(blueValue, parameters.BlueMinimum);
		blueValue = Math.Min(blueValue, parameters.BlueMaximum);
		index = (int)((blueValue - parameters.BlueMinimum) / blueStep);
		index = Math.Min(tableMaxIndex, index);
		blue = Round(blueTable[index]);
		blue = Math.Min(blue, parameters.BlueLevels);
	}

	private static int Round(float value)
	{
		// Shifts the value by a constant in the direction chosen by a threshold test, then the
		// cast truncates toward zero.
		return (int)((value > esyylg.vnctqn(1)) ? (value + esyylg.vnctqo(38)) : (value - esyylg.vnctqo(38)));
	}
}
