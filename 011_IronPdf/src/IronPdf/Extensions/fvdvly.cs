/*
 * Converts a colour triple into per-channel display levels. iqdhep stores the display settings,
 * computes a luminance step for each channel and fills three gamma tables. iqdher then multiplies
 * the input by the display matrix, holds each channel to its luminance span, turns that into a
 * table index and caps the looked-up level. iqdhep must run first, because iqdher reads display
 * and the step fields that iqdhep sets.
 */
using System;

namespace IronPdf.Extensions
{
/// <summary>
///     Maps colour coordinates onto a display's channels through gamma lookup tables.
/// </summary>
internal sealed class fvdvly
{
	public const int ikcpfl = 1500;

	/// <summary>
	/// Highest table index; each table is filled for indices 0 through range inclusive.
	/// </summary>
	private int range;

	private float redStep;

	private float greenStep;

	private float blueStep;

	private float whiteX;

	private float whiteY;

	private float whiteZ;

	private fvdvlz display;

	private float[] redTable = new float[fvedlp.igfdbs(3395)];

	private float[] greenTable = new float[fvedlp.igfdbs(3395)];

	private float[] blueTable = new float[fvedlp.igfdbs(3395)];

	public void iqdhep(fvdvlz displaySettings, float[] whitePoint)
	{
		range = fvedlp.igfdbs(3394);
		display = displaySettings;

		double gamma = fvedlp.igfdbv(22) / display.RedGamma;
		// Spreads the channel's luminance span evenly over range steps; iqdher divides by this
		// value to pick an index.
		redStep = (display.RedMaxY - display.RedMinY) / range;
		for (int i = fvedlp.igfdbs(0); i <= range; i += fvedlp.igfdbs(1))
		{
			// Entry i is the channel's level count scaled by (i / range) raised to gamma, so entry
			// range equals the level count for any gamma.
			redTable[i] = display.RedLevels * (float) System.Math.Pow((double) i / (double) range, gamma);
		}

		gamma = fvedlp.igfdbv(22) / display.GreenGamma;
		greenStep = (display.GreenMaxY - display.GreenMinY) / range;
		for (int i = fvedlp.igfdbs(0); i <= range; i += fvedlp.igfdbs(1))
		{
			greenTable[i] = display.GreenLevels * (float) System.Math.Pow((double) i / (double) range, gamma);
		}

		gamma = fvedlp.igfdbv(22) / display.BlueGamma;
		blueStep = (display.BlueMaxY - display.BlueMinY) / range;
		for (int i = fvedlp.igfdbs(0); i <= range; i += fvedlp.igfdbs(1))
		{
			blueTable[i] = display.BlueLevels * (float) System.Math.Pow((double) i / (double) range, gamma);
		}

		whiteX = whitePoint[fvedlp.igfdbs(0)];
		whiteY = whitePoint[fvedlp.igfdbs(1)];
		whiteZ = whitePoint[fvedlp.igfdbs(2)];
	}

	public void iqdher(float x, float y, float z, out int red, out int green, out int blue)
	{
		float redY = display.Matrix[fvedlp.igfdbs(0)][fvedlp.igfdbs(0)] * x + display.Matrix[fvedlp.igfdbs(0)][fvedlp.igfdbs(1)] * y + display.Matrix[fvedlp.igfdbs(0)][fvedlp.igfdbs(2)] * z;
		float greenY = display.Matrix[fvedlp.igfdbs(1)][fvedlp.igfdbs(0)] * x + display.Matrix[fvedlp.igfdbs(1)][fvedlp.igfdbs(1)] * y + display.Matrix[fvedlp.igfdbs(1)][fvedlp.igfdbs(2)] * z;
		float blueY = display.Matrix[fvedlp.igfdbs(2)][fvedlp.igfdbs(0)] * x + display.Matrix[fvedlp.igfdbs(2)][fvedlp.igfdbs(1)] * y + display.Matrix[fvedlp.igfdbs(2)][fvedlp.igfdbs(2)] * z;

		// Each channel is held to its min..max span before indexing; with min 0, max 100 and a
		// value of 50, the index becomes 50 / (100 / range), which is half of range.
		redY = Math.Max(redY, display.RedMinY);
		greenY = Math.Max(greenY, display.GreenMinY);
		blueY = Math.Max(blueY, display.BlueMinY);
		redY = Math.Min(redY, display.RedMaxY);
		greenY = Math.Min(greenY, display.GreenMaxY);
		blueY = Math.Min(blueY, display.BlueMaxY);

		int index = (int) ((redY - display.RedMinY) / redStep);
		// Keeps float rounding at the top of the span from producing an index past range.
		index = Math.Min(range, index);
		red = RoundToInt(redTable[index]);

		index = (int) ((greenY - display.GreenMinY) / greenStep);
		index = Math.Min(range, index);
		green = RoundToInt(greenTable[index]);

		index = (int) ((blueY - display.BlueMinY) / blueStep);
		index = Math.Min(range, index);
		blue = RoundToInt(blueTable[index]);

		// Caps each result at the channel's level count.
		red = Math.Min(red, display.RedLevels);
		green = Math.Min(green, display.GreenLevels);
		blue = Math.Min(blue, display.BlueLevels);
	}

	private static int RoundToInt(float value)
	{
		// Adds the offset when value is above a threshold and subtracts it otherwise, then
		// truncates toward zero.
		return (int) (value > fvedlp.igfdbu(1) ? value + fvedlp.igfdbv(39) : value - fvedlp.igfdbv(39));
	}
}
}
