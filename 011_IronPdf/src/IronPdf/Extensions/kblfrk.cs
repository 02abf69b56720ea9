/*
 * Converts Y, Cb and Cr codes to red, green and blue through integer lookup tables. The first
 * pkfgiv overload fills every table from the luma coefficients and the reference black/white
 * ranges, and it must run before the second overload. The second overload only clamps its inputs,
 * indexes those tables and adds the results. The final sum goes through clampTable, so
 * out-of-range results are limited by a table lookup instead of by branches.
 */
using System;

namespace IronPdf.Extensions
{
	internal class kblfrk
	{
		private const int ByteRange = 256;

		private const int ScaleBits = 16;

		/// <summary>
		/// Equals 1 &lt;&lt; 15, which is half a unit when there are 16 fractional bits.
		/// </summary>
		private const int OneHalf = 32768;

		/// <summary>
		/// Indexed at a fixed offset plus a computed sum, so sums below zero read the zeroed lower
		/// part and in-range sums return their own value.
		/// </summary>
		private byte[] clampTable;

		private int[] crToRed;

		private int[] cbToBlue;

		private int[] crToGreen;

		private int[] cbToGreen;

		private int[] lumaTable;

		public kblfrk()
		{
			clampTable = new byte[kbljmm.ohbdnm(56)];
			crToRed = new int[kbljmm.ohbdnm(18)];
			cbToBlue = new int[kbljmm.ohbdnm(18)];
			crToGreen = new int[kbljmm.ohbdnm(18)];
			cbToGreen = new int[kbljmm.ohbdnm(18)];
			lumaTable = new int[kbljmm.ohbdnm(18)];
		}

		public void pkfgiv(float[] luma, float[] referenceBlackWhite)
		{
			// The lower part, of the same length as the offset, is zeroed, so a sum down to minus
			// that length reads 0.
			Array.Clear(clampTable, kbljmm.ohbdnm(0), kbljmm.ohbdnm(18));
			for (int value = kbljmm.ohbdnm(0); value < kbljmm.ohbdnm(18); value += kbljmm.ohbdnm(1))
			{
				clampTable[kbljmm.ohbdnm(18) + value] = (byte)value;
			}
			// A further span beginning at start is filled with one constant, so sums that land
			// there read that constant instead of their own value.
			int start = kbljmm.ohbdnm(171);
			int end = start + kbljmm.ohbdnm(171);
			for (int index = start; index < end; index += kbljmm.ohbdnm(1))
			{
				clampTable[index] = (byte)kbljmm.ohbdnm(27);
			}
			float lumaRed = luma[kbljmm.ohbdnm(0)];
			float lumaGreen = luma[kbljmm.ohbdnm(1)];
			float lumaBlue = luma[kbljmm.ohbdnm(5)];
			float redFactor = kbljmm.zlr(27) - kbljmm.zlr(27) * lumaRed;
			int redFromCr = ToFixed(redFactor);
			// Green gets negative weights: each chroma term is scaled by that channel's luma over
			// the green luma, which balances the red or blue shift within green.
			int greenFromCr = -ToFixed(lumaRed * redFactor / lumaGreen);
			float blueFactor = kbljmm.zlr(27) - kbljmm.zlr(27) * lumaBlue;
			int blueFromCb = ToFixed(blueFactor);
			int greenFromCb = -ToFixed(lumaBlue * blueFactor / lumaGreen);
			int code = kbljmm.ohbdnm(292);
			for (int i = kbljmm.ohbdnm(0); i < kbljmm.ohbdnm(18); i += kbljmm.ohbdnm(1))
			{
				// Each step maps the same code through the Cr and Cb reference ranges, each
				// shifted by a constant, into a signed chroma value.
				int cr = CodeToValue(code, referenceBlackWhite[kbljmm.ohbdnm(2)] - kbljmm.zlr(13), referenceBlackWhite[kbljmm.ohbdnm(28)] - kbljmm.zlr(13), kbljmm.zlr(28));
				int cb = CodeToValue(code, referenceBlackWhite[kbljmm.ohbdnm(5)] - kbljmm.zlr(13), referenceBlackWhite[kbljmm.ohbdnm(6)] - kbljmm.zlr(13), kbljmm.zlr(28));
				// Addition binds tighter than >>, so the rounding term is added before the
				// fixed-point shift.
				crToRed[i] = redFromCr * cr + kbljmm.ohbdnm(215) >> kbljmm.ohbdnm(37);
				cbToBlue[i] = blueFromCb * cb + kbljmm.ohbdnm(215) >> kbljmm.ohbdnm(37);
				// The green entries stay unshifted, and only cbToGreen carries the rounding term;
				// the second pkfgiv adds both and shifts once, so the combined term is rounded a
				// single time.
				crToGreen[i] = greenFromCr * cr;
				cbToGreen[i] = greenFromCb * cb + kbljmm.ohbdnm(215);
				lumaTable[i] = CodeToValue(code + kbljmm.ohbdnm(67), referenceBlackWhite[kbljmm.ohbdnm(0)], referenceBlackWhite[kbljmm.ohbdnm(1)], kbljmm.zlr(0));
				code += kbljmm.ohbdnm(1);
			}
		}

		public void pkfgiv(int y, int cb, int cr, out int red, out int green, out int blue)
		{
			// y is only capped from above, while cb and cr are bounded at both ends before they
			// index the tables.
			y = ClampHigh(y, kbljmm.ohbdnm(27));
			cb = Clamp(cb, kbljmm.ohbdnm(0), kbljmm.ohbdnm(27));
			cr = Clamp(cr, kbljmm.ohbdnm(0), kbljmm.ohbdnm(27));
			red = clampTable[kbljmm.ohbdnm(18) + lumaTable[y] + crToRed[cr]];
			green = clampTable[kbljmm.ohbdnm(18) + lumaTable[y] + (cbToGreen[cb] + crToGreen[cr] >> kbljmm.ohbdnm(37))];
			blue = clampTable[kbljmm.ohbdnm(18) + lumaTable[y] + cbToBlue[cb]];
		}

		private static int ToFixed(float value)
		{
			// Scales the value to a fixed-point integer, adding a constant before the cast
			// truncates toward zero.
			return (int)(value * kbljmm.zlr(29) + kbljmm.zls(35));
		}

		private static int CodeToValue(int code, float low, float high, float scale)
		{
			// When the span's integer part is zero, for example low 0 and high 0.5, a fixed
			// divisor replaces the span; low is truncated before it is subtracted from code.
			return (int)((float)(code - (int)low) * scale / ((((int)(high - low) != 0) ? 1 : 0) != 0 ? (high - low) : kbljmm.zlr(15)));
		}

		private static int Clamp(int value, int min, int max)
		{
			// For example, Clamp(-3, 0, 9) returns 0 and Clamp(12, 0, 9) returns 9.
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

		private static int ClampHigh(int value, int max)
		{
			if (value <= max)
			{
				return value;
			}
			return max;
		}
	}
}
