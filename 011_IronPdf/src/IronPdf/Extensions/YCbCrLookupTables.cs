/*
 * Converts luma and two color-difference values to clamped RGB bytes through precomputed integer
 * tables. Initialize must run before Convert. It fills a clamp table with a cleared region, an
 * identity ramp and a region holding one fixed value. It also derives fixed-point weights from
 * three coefficients and rescales each table index through the given ranges into per-channel
 * contributions. Convert clamps its inputs to table indices, adds the luma entry to each channel's
 * color term and reads the sum through the clamp table.
 */
using System;

namespace IronPdf.Extensions
{
	/// <summary>
	/// Fixed-point lookup tables that convert luma and color-difference values to clamped RGB.
	/// </summary>
	sealed class YCbCrLookupTables
	{
		private const int TableSize = 256;
		private const int FractionBits = 16;
		private const int RoundingHalf = 32768;

		private byte[] clampTable;
		private int[] crToRed;
		private int[] cbToBlue;
		private int[] crToGreen;
		private int[] cbToGreen;
		private int[] lumaTable;

		public YCbCrLookupTables()
		{
			clampTable = new byte[jbzaiw.upnwfu(56)];
			crToRed = new int[jbzaiw.upnwfu(18)];
			cbToBlue = new int[jbzaiw.upnwfu(18)];
			crToGreen = new int[jbzaiw.upnwfu(18)];
			cbToGreen = new int[jbzaiw.upnwfu(18)];
			lumaTable = new int[jbzaiw.upnwfu(18)];
		}

		public void Initialize(float[] coefficients, float[] ranges)
		{
			Array.Clear(clampTable, jbzaiw.upnwfu(0), jbzaiw.upnwfu(18));

			// Ramp entries map an offset index back to itself, so a sum landing on the ramp passes
			// through unchanged.
			for (int index = jbzaiw.upnwfu(0); index < jbzaiw.upnwfu(18); index += jbzaiw.upnwfu(1))
				clampTable[jbzaiw.upnwfu(18) + index] = (byte)index;

			int start = jbzaiw.upnwfu(171);
			int end = start + jbzaiw.upnwfu(171);
			// This region holds a single value, which Convert reads for any sum that lands in it.
			for (int index = start; index < end; index += jbzaiw.upnwfu(1))
				clampTable[index] = (byte)jbzaiw.upnwfu(27);

			float kr = coefficients[jbzaiw.upnwfu(0)];
			float kg = coefficients[jbzaiw.upnwfu(1)];
			float kb = coefficients[jbzaiw.upnwfu(5)];

			float crFactor = jbzaiw.yys(27) - jbzaiw.yys(27) * kr;
			int crRed = ToFixed(crFactor);
			// Green receives negative shares of the red and blue factors, weighted by kr/kg and
			// kb/kg.
			int crGreen = -ToFixed(kr * crFactor / kg);

			float cbFactor = jbzaiw.yys(27) - jbzaiw.yys(27) * kb;
			int cbBlue = ToFixed(cbFactor);
			int cbGreen = -ToFixed(kb * cbFactor / kg);

			int entry = jbzaiw.upnwfu(0);
			int value = jbzaiw.upnwfu(292);

			while (entry < jbzaiw.upnwfu(18))
			{
				int cr = Rescale(value, ranges[jbzaiw.upnwfu(2)] - jbzaiw.yys(13), ranges[jbzaiw.upnwfu(28)] - jbzaiw.yys(13), jbzaiw.yys(28));
				int cb = Rescale(value, ranges[jbzaiw.upnwfu(5)] - jbzaiw.yys(13), ranges[jbzaiw.upnwfu(6)] - jbzaiw.yys(13), jbzaiw.yys(28));

				crToRed[entry] = crRed * cr + jbzaiw.upnwfu(215) >> jbzaiw.upnwfu(37);
				cbToBlue[entry] = cbBlue * cb + jbzaiw.upnwfu(215) >> jbzaiw.upnwfu(37);
				// The green terms stay unshifted and only cbToGreen carries the rounding term, so
				// Convert adds both terms before one shift and rounds green once.
				crToGreen[entry] = crGreen * cr;
				cbToGreen[entry] = cbGreen * cb + jbzaiw.upnwfu(215);
				lumaTable[entry] = Rescale(value + jbzaiw.upnwfu(67), ranges[jbzaiw.upnwfu(0)], ranges[jbzaiw.upnwfu(1)], jbzaiw.yys(0));

				entry += jbzaiw.upnwfu(1);
				value += jbzaiw.upnwfu(1);
			}
		}

		public void Convert(int luma, int cb, int cr, out int red, out int green, out int blue)
		{
			// Luma is capped only from above, while cb and cr are clamped on both sides before
			// they index the tables.
			luma = Min(luma, jbzaiw.upnwfu(27));
			cb = Clamp(cb, jbzaiw.upnwfu(0), jbzaiw.upnwfu(27));
			cr = Clamp(cr, jbzaiw.upnwfu(0), jbzaiw.upnwfu(27));

			// The fixed offset into clampTable lets a negative sum still land on a valid entry, so
			// results below the ramp read the cleared region.
			red = clampTable[jbzaiw.upnwfu(18) + lumaTable[luma] + crToRed[cr]];
			green = clampTable[jbzaiw.upnwfu(18) + lumaTable[luma] + (cbToGreen[cb] + crToGreen[cr] >> jbzaiw.upnwfu(37))];
			blue = clampTable[jbzaiw.upnwfu(18) + lumaTable[luma] + cbToBlue[cb]];
		}

		private static int ToFixed(float value)
		{
			return (int)(value * jbzaiw.yys(29) + jbzaiw.yyt(35));
		}

		private static int Rescale(int value, float low, float high, float scale)
		{
			// Example: Rescale(128, 0, 255, 255) gives (128 - 0) * 255 / 255 = 128. A span that
			// truncates to zero swaps in a fallback divisor.
			return (int)((value - (int)low) * scale / ((int)(high - low) != 0 ? high - low : jbzaiw.yys(15)));
		}

		private static int Clamp(int value, int low, int high)
		{
			if (value < low)
				return low;

			if (value <= high)
				return value;

			// Example: Clamp(300, 0, 255) returns 255, and Clamp(-4, 0, 255) returns 0.
			return high;
		}

		private static int Min(int value, int limit)
		{
			if (value <= limit)
				return value;

			return limit;
		}
	}
}
