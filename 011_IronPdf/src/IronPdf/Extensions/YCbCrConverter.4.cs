/*
 * Converts YCbCr samples to RGB bytes with precomputed fixed-point tables. Initialize builds a
 * clamp table and one table per chroma term from the colour coefficients and a reference range.
 * Convert then only adds table entries and indexes the clamp table. Initialize must run before
 * Convert.
 */
using System;

namespace IronPdf.Extensions;

internal sealed class YCbCrConverter
{
	private const int LevelCount = 256;

	private const int RangeConstantIndex = 16;

	private const int HalfScale = 32768;

	private byte[] clampTable;

	private int[] crToRed;

	private int[] cbToBlue;

	private int[] crToGreen;

	private int[] cbToGreen;

	private int[] lumaTable;

	public YCbCrConverter()
	{
		clampTable = new byte[esyylg.vnctql(49)];
		cbToGreen = new int[esyylg.vnctql(18)];
		crToRed = new int[esyylg.vnctql(18)];
		lumaTable = new int[esyylg.vnctql(18)];
		cbToBlue = new int[esyylg.vnctql(18)];
		crToGreen = new int[esyylg.vnctql(18)];
	}

	public void Initialize(float[] coefficients, float[] referenceRange)
	{
		// The clamp table has a zeroed lower region, an identity region where offset+i holds i,
		// and an upper region filled with one constant, so any sum Convert forms past either end
		// is clipped.
		Array.Clear(clampTable, esyylg.vnctql(0), esyylg.vnctql(18));
		for (int i = esyylg.vnctql(0); i < esyylg.vnctql(18); i += esyylg.vnctql(2))
		{
			clampTable[esyylg.vnctql(18) + i] = (byte)i;
		}
		int start = esyylg.vnctql(1185);
		int end = start + esyylg.vnctql(1185);
		for (int k = start; k < end; k += esyylg.vnctql(2))
		{
			clampTable[k] = (byte)esyylg.vnctql(27);
		}
		float redCoefficient = coefficients[esyylg.vnctql(0)];
		float greenCoefficient = coefficients[esyylg.vnctql(2)];
		float blueCoefficient = coefficients[esyylg.vnctql(4)];
		// The chroma scales grow as the red or blue coefficient shrinks, and the green factors are
		// negative because red and blue already carry part of the luma.
		float crScale = esyylg.vnctqn(28) - esyylg.vnctqn(28) * redCoefficient;
		float cbScale = esyylg.vnctqn(28) - esyylg.vnctqn(28) * blueCoefficient;
		int crRedFactor = ToFixedPoint(crScale);
		int cbBlueFactor = ToFixedPoint(cbScale);
		int crGreenFactor = -ToFixedPoint(redCoefficient * crScale / greenCoefficient);
		int cbGreenFactor = -ToFixedPoint(blueCoefficient * cbScale / greenCoefficient);
		int index = esyylg.vnctql(0);
		int value = esyylg.vnctql(3013);
		while (index < esyylg.vnctql(18))
		{
			int crValue = ScaleToRange(value, referenceRange[esyylg.vnctql(1)] - esyylg.vnctqn(14), referenceRange[esyylg.vnctql(3)] - esyylg.vnctqn(14), esyylg.vnctqn(29));
			int cbValue = ScaleToRange(value, referenceRange[esyylg.vnctql(4)] - esyylg.vnctqn(14), referenceRange[esyylg.vnctql(5)] - esyylg.vnctqn(14), esyylg.vnctqn(29));
			// Luma is offset by a constant and scaled from its own pair of reference-range
			// entries.
			lumaTable[index] = ScaleToRange(value + esyylg.vnctql(60), referenceRange[esyylg.vnctql(0)], referenceRange[esyylg.vnctql(2)], esyylg.vnctqn(0));
			// Red and blue are rounded and shifted back from fixed point here, once per table
			// entry.
			crToRed[index] = crRedFactor * crValue + esyylg.vnctql(2090) >> esyylg.vnctql(36);
			// Green's two terms stay unshifted, and the rounding constant is added only in
			// cbToGreen, so Convert shifts their sum just once.
			crToGreen[index] = crGreenFactor * crValue;
			cbToGreen[index] = cbGreenFactor * cbValue + esyylg.vnctql(2090);
			cbToBlue[index] = cbBlueFactor * cbValue + esyylg.vnctql(2090) >> esyylg.vnctql(36);
			index += esyylg.vnctql(2);
			value += esyylg.vnctql(2);
		}
	}

	public void Convert(int luma, int cb, int cr, out int red, out int green, out int blue)
	{
		// Luma is capped only from above, so callers must pass a non-negative value.
		luma = LimitTo(luma, esyylg.vnctql(27));
		cr = Clamp(cr, esyylg.vnctql(0), esyylg.vnctql(27));
		cb = Clamp(cb, esyylg.vnctql(0), esyylg.vnctql(27));
		// A negative luma plus chroma sum falls into the zeroed region of clampTable, and a sum
		// over the top falls into the constant region.
		red = clampTable[esyylg.vnctql(18) + lumaTable[luma] + crToRed[cr]];
		green = clampTable[esyylg.vnctql(18) + lumaTable[luma] + (cbToGreen[cb] + crToGreen[cr] >> esyylg.vnctql(36))];
		blue = clampTable[esyylg.vnctql(18) + lumaTable[luma] + cbToBlue[cb]];
	}

	private static int ToFixedPoint(float value)
	{
		return (int)(value * esyylg.vnctqn(30) + esyylg.vnctqo(38));
	}

	private static int ScaleToRange(int value, float low, float high, float scale)
	{
		// For example, value 100, low 0, high 255 and scale 255 give 100; if high - low truncates
		// to 0, a constant divisor replaces it.
		return (int)((value - (int)low) * scale / ((int)(high - low) != 0 ? high - low : esyylg.vnctqn(RangeConstantIndex)));
	}

	private static int Clamp(int value, int minimum, int maximum)
	{
		// For example, Clamp(300, 0, 255) returns 255 and Clamp(-4, 0, 255) returns 0.
		if (value < minimum)
		{
			return minimum;
		}
		if (value <= maximum)
		{
			return value;
		}
		return maximum;
	}

	private static int LimitTo(int value, int maximum)
	{
		if (value <= maximum)
		{
			return value;
		}
		return maximum;
	}
}
