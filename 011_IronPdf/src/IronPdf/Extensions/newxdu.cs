/*
 * Fills fixed-point lookup tables for a colour conversion from three weights and a set of channel
 * ranges. The constructor only allocates the arrays, so every table holds zeros until xmjgcw runs.
 * xmjgcw builds rangeLimit as zeros, then identity bytes, then a constant fill. For each index it
 * also stores red, blue and two green terms and a luma value, each rescaled from the given ranges.
 */
using System;

namespace IronPdf.Extensions
{
	/// <summary>
	/// Builds the fixed-point lookup tables used for the YCbCr to RGB conversion.
	/// </summary>
	internal class newxdu
	{
		private const int TableSize = 256;
		private const int FixedShift = 16;
		private const int FixedHalf = 32768;

		private byte[] rangeLimit;
		private int[] crToRed;
		private int[] cbToBlue;
		private int[] crToGreen;
		private int[] cbToGreen;
		private int[] lumaTable;

		public newxdu()
		{
			rangeLimit = new byte[nexayw.uugero(56)];
			crToRed = new int[nexayw.uugero(17)];
			cbToBlue = new int[nexayw.uugero(17)];
			crToGreen = new int[nexayw.uugero(17)];
			cbToGreen = new int[nexayw.uugero(17)];
			lumaTable = new int[nexayw.uugero(17)];
		}

		/// <summary>
		/// coefficients needs three entries, and ranges needs every index read below. Nothing
		/// checks their lengths, so arrays that are too short throw IndexOutOfRangeException.
		/// </summary>
		public void xmjgcw(float[] coefficients, float[] ranges)
		{
			Array.Clear(rangeLimit, nexayw.uugero(0), nexayw.uugero(17));
			for (int l = nexayw.uugero(0); l < nexayw.uugero(17); l += nexayw.uugero(2))
			{
				// Each byte written equals l, so a lookup shifted past the cleared part returns
				// its own value.
				rangeLimit[nexayw.uugero(17) + l] = (byte)l;
			}

			int start = nexayw.uugero(171);
			for (int m = start; m < start + nexayw.uugero(171); m += nexayw.uugero(2))
			{
				rangeLimit[m] = (byte)nexayw.uugero(27);
			}

			float redWeight = coefficients[nexayw.uugero(0)];
			float greenWeight = coefficients[nexayw.uugero(2)];
			float blueWeight = coefficients[nexayw.uugero(5)];
			float redRange = nexayw.zmn(27) - nexayw.zmn(27) * redWeight;
			int redFactor = ToFixed(redRange);
			// Each green factor is a weight times its range, divided by greenWeight and negated.
			int crGreenFactor = -ToFixed(redWeight * redRange / greenWeight);
			float blueRange = nexayw.zmn(27) - nexayw.zmn(27) * blueWeight;
			int blueFactor = ToFixed(blueRange);
			int cbGreenFactor = -ToFixed(blueWeight * blueRange / greenWeight);

			int value = nexayw.uugero(292);
			for (int n = nexayw.uugero(0); n < nexayw.uugero(17); n += nexayw.uugero(2))
			{
				int cr = Rescale(value, ranges[nexayw.uugero(1)] - nexayw.zmn(13), ranges[nexayw.uugero(34)] - nexayw.zmn(13), nexayw.zmn(28));
				int cb = Rescale(value, ranges[nexayw.uugero(5)] - nexayw.zmn(13), ranges[nexayw.uugero(20)] - nexayw.zmn(13), nexayw.zmn(28));
				// Addition binds tighter than >>, so the rounding constant is added before the
				// shift. The green tables stay unshifted, and only cbToGreen gets the rounding
				// term, so a sum of one entry from each counts it once.
				crToRed[n] = redFactor * cr + nexayw.uugero(215) >> nexayw.uugero(37);
				cbToBlue[n] = blueFactor * cb + nexayw.uugero(215) >> nexayw.uugero(37);
				crToGreen[n] = crGreenFactor * cr;
				cbToGreen[n] = cbGreenFactor * cb + nexayw.uugero(215);
				lumaTable[n] = Rescale(value + nexayw.uugero(67), ranges[nexayw.uugero(0)], ranges[nexayw.uugero(2)], nexayw.zmn(0));
				value += nexayw.uugero(2);
			}
		}

		private static int ToFixed(float value)
		{
			// The value is scaled by one constant and offset by another, then cast to int, which
			// truncates toward zero.
			return (int)(value * nexayw.zmn(29) + nexayw.zmo(35));
		}

		private static int Rescale(int value, float low, float high, float scale)
		{
			// Rescale maps value's offset from low onto scale over the span high - low. If the
			// span truncates to zero, a constant divisor replaces it, which avoids division by
			// zero.
			return (int)((value - (int)low) * scale / ((int)(high - low) != 0 ? high - low : nexayw.zmn(15)));
		}

		/// <summary>
		/// min is checked first, so when min exceeds max, a value below min returns min.
		/// </summary>
		private static int Clamp(int value, int min, int max)
		{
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

		/// <summary>
		/// Min returns value when it equals max.
		/// </summary>
		private static int Min(int value, int max)
		{
			if (value <= max)
			{
				return value;
			}

			return max;
		}
	}
}
