/*
 * Converts Y, Cb and Cr codes into RGB bytes using integer lookup tables. hwrgsu builds all six
 * tables from the luma weights and the reference black/white levels. hwrgsv then only clamps its
 * inputs, adds table entries and reads each sum back through clampTable. The tables are shared
 * instance state, so hwrgsu must run before conversions give meaningful output, and calling it
 * again rebuilds them in place.
 */
using System;

namespace IronPdf.Extensions
{
/// <summary>
///     Luminance/chrominance to RGB conversion through precomputed lookup tables.
/// </summary>
internal sealed class fvdvlx
{
	private const int ValueCount = 256;

	private const int Shift = 16;

	private const int OneHalf = 32768;

	/// <summary>
	/// Byte lookup indexed by a channel sum plus a fixed offset; the identity entries begin at that
	/// offset, so a sum of zero reads byte 0.
	/// </summary>
	private byte[] clampTable;

	private int[] crRedTable;

	private int[] cbBlueTable;

	private int[] crGreenTable;

	private int[] cbGreenTable;

	private int[] lumaTable;

	public fvdvlx()
	{
		clampTable = new byte[fvedlp.igfdbs(62)];
		crRedTable = new int[fvedlp.igfdbs(Shift)];
		cbBlueTable = new int[fvedlp.igfdbs(Shift)];
		crGreenTable = new int[fvedlp.igfdbs(Shift)];
		cbGreenTable = new int[fvedlp.igfdbs(Shift)];
		lumaTable = new int[fvedlp.igfdbs(Shift)];
	}

	public void hwrgsu(float[] luma, float[] referenceBlackWhite)
	{
		byte[] table = clampTable;
		// Rebuilt from scratch on every call: a cleared leading region, identity bytes after the
		// offset, then a run set to one constant byte.
		System.Array.Clear((System.Array) table, fvedlp.igfdbs(0), fvedlp.igfdbs(Shift));
		for (int k = fvedlp.igfdbs(0); k < fvedlp.igfdbs(Shift); k += fvedlp.igfdbs(1))
		{
			clampTable[fvedlp.igfdbs(Shift) + k] = (byte) k;
		}
		int start = fvedlp.igfdbs(1279);
		int end = start + fvedlp.igfdbs(1279);
		for (int l = start; l < end; l += fvedlp.igfdbs(1))
		{
			clampTable[l] = (byte) fvedlp.igfdbs(25);
		}

		float lumaRed = luma[fvedlp.igfdbs(0)];
		float lumaGreen = luma[fvedlp.igfdbs(1)];
		float lumaBlue = luma[fvedlp.igfdbs(2)];
		float d1 = fvedlp.igfdbu(28) - fvedlp.igfdbu(28) * lumaRed;
		int d1Fixed = Fix(d1);
		// Green takes a share of both chroma channels, derived from the red and blue coefficients
		// weighted by lumaRed / lumaGreen and lumaBlue / lumaGreen and negated.
		int d2Fixed = -Fix(lumaRed * d1 / lumaGreen);
		float d3 = fvedlp.igfdbu(28) - fvedlp.igfdbu(28) * lumaBlue;
		int d3Fixed = Fix(d3);
		int d4Fixed = -Fix(lumaBlue * d3 / lumaGreen);

		int code = fvedlp.igfdbs(3168);
		// Entry i holds the value for input code start + i, so hwrgsv can index the tables
		// directly with its clamped codes.
		for (int i = fvedlp.igfdbs(0); i < fvedlp.igfdbs(Shift); i += fvedlp.igfdbs(1), code += fvedlp.igfdbs(1))
		{
			int cr = CodeToValue(code, referenceBlackWhite[fvedlp.igfdbs(13)] - fvedlp.igfdbu(14), referenceBlackWhite[fvedlp.igfdbs(26)] - fvedlp.igfdbu(14), fvedlp.igfdbu(29));
			int cb = CodeToValue(code, referenceBlackWhite[fvedlp.igfdbs(2)] - fvedlp.igfdbu(14), referenceBlackWhite[fvedlp.igfdbs(3)] - fvedlp.igfdbu(14), fvedlp.igfdbu(29));
			crRedTable[i] = d1Fixed * cr + fvedlp.igfdbs(2251) >> fvedlp.igfdbs(35);
			cbBlueTable[i] = d3Fixed * cb + fvedlp.igfdbs(2251) >> fvedlp.igfdbs(35);
			// The two green terms stay unshifted, and only cbGreenTable carries the rounding term,
			// so hwrgsv adds them and shifts once, rounding the combined sum a single time rather
			// than each part separately.
			crGreenTable[i] = d2Fixed * cr;
			cbGreenTable[i] = d4Fixed * cb + fvedlp.igfdbs(2251);
			lumaTable[i] = CodeToValue(code + fvedlp.igfdbs(47), referenceBlackWhite[fvedlp.igfdbs(0)], referenceBlackWhite[fvedlp.igfdbs(1)], fvedlp.igfdbu(0));
		}
	}

	public void hwrgsv(int y, int cb, int cr, out int red, out int green, out int blue)
	{
		// y is limited only from above, while cb and cr are clamped on both sides.
		y = HighClamp(y, fvedlp.igfdbs(25));
		cb = Clamp(cb, fvedlp.igfdbs(0), fvedlp.igfdbs(25));
		cr = Clamp(cr, fvedlp.igfdbs(0), fvedlp.igfdbs(25));
		// Before hwrgsu runs every table is zero, so each channel reads clampTable at the bare
		// offset, which is 0.
		red = clampTable[fvedlp.igfdbs(Shift) + lumaTable[y] + crRedTable[cr]];
		green = clampTable[fvedlp.igfdbs(Shift) + lumaTable[y] + (cbGreenTable[cb] + crGreenTable[cr] >> fvedlp.igfdbs(35))];
		blue = clampTable[fvedlp.igfdbs(Shift) + lumaTable[y] + cbBlueTable[cb]];
	}

	private static int Fix(float value)
	{
		// Scales the float to fixed point, adds a constant offset and truncates toward zero.
		return (int) (value * fvedlp.igfdbu(30) + fvedlp.igfdbv(39));
	}

	private static int CodeToValue(int code, float black, float white, float codeRange)
	{
		// Maps code linearly from the black..white span onto codeRange; code 10, black 0, white 20
		// and codeRange 5 give 10 * 5 / 20 = 2.5, truncated to 2. A span that truncates to 0, such
		// as white - black = 0.5, switches the divisor to a fixed constant, so the division never
		// has a zero divisor.
		return (int) ((code - (int) black) * codeRange / ((int) (white - black) != 0 ? white - black : fvedlp.igfdbu(Shift)));
	}

	private static int Clamp(int value, int min, int max)
	{
		// Clamp(-3, 0, 10) returns 0, Clamp(4, 0, 10) returns 4 and Clamp(12, 0, 10) returns 10.
		if (value < min)
		{
			return min;
		}
		if (value <= max)
		{
			return value;
		}
		return max;
	}

	private static int HighClamp(int value, int max)
	{
		if (value <= max)
		{
			return value;
		}
		return max;
	}
}
}
