/*
 * Table-driven conversion of three component values into red, green and blue. mgstut builds
 * fixed-point per-component tables from three weights and a ranges array, and also fills a
 * bounding range table. mgstuu clamps its inputs, sums table entries and reads each result through
 * that range table. mgstut must therefore run before mgstuu; until it does, every table is zero
 * and every output is zero.
 */
using System;

namespace IronPdf.Extensions
{
	internal sealed class tmkwta
	{
		public tmkwta()
		{
			this.rangeTable = new byte[tmless.cilcdv(49)];
			this.redFromCr = new int[tmless.cilcdv(18)];
			this.greenFromCb = new int[tmless.cilcdv(18)];
			this.lumaOffsets = new int[tmless.cilcdv(18)];
			this.blueFromCb = new int[tmless.cilcdv(18)];
			this.greenFromCr = new int[tmless.cilcdv(18)];
		}

		/// <summary>
		/// For each table index, cr and cb are rescaled from their own pair of ranges entries, each
		/// shifted by a constant, and luma from another pair. Red and blue entries are stored
		/// already shifted. The two green entries are summed and shifted later in mgstuu, so only
		/// greenFromCb carries the rounding constant, and it is added once.
		/// </summary>
		public void mgstut(float[] coefficients, float[] ranges)
		{
			// Zeroed entries before the identity run, plus a block filled with the same cap that
			// mgstuu applies to its inputs, give sums that fall outside the identity run a bounded
			// table value.
			Array.Clear(this.rangeTable, tmless.cilcdv(0), tmless.cilcdv(18));
			for (int i = tmless.cilcdv(0); i < tmless.cilcdv(18); i += tmless.cilcdv(2))
			{
				this.rangeTable[tmless.cilcdv(18) + i] = (byte)i;
			}
			int start = tmless.cilcdv(1184);
			int end = start + tmless.cilcdv(1184);
			for (int j = start; j < end; j += tmless.cilcdv(2))
			{
				this.rangeTable[j] = (byte)tmless.cilcdv(27);
			}
			float redWeight = coefficients[tmless.cilcdv(0)];
			float greenWeight = coefficients[tmless.cilcdv(2)];
			float blueWeight = coefficients[tmless.cilcdv(4)];
			float redScale = tmless.cilcdx(28) - tmless.cilcdx(28) * redWeight;
			float blueScale = tmless.cilcdx(28) - tmless.cilcdx(28) * blueWeight;
			int redFactor = tmkwta.ToFixed(redScale);
			int blueFactor = tmkwta.ToFixed(blueScale);
			// Green has no factor of its own. Its cr and cb terms are the red and blue scales
			// weighted by each weight over the green weight, then negated.
			int greenFromCrFactor = -tmkwta.ToFixed(redWeight * redScale / greenWeight);
			int greenFromCbFactor = -tmkwta.ToFixed(blueWeight * blueScale / greenWeight);
			int value = tmless.cilcdv(3013);
			for (int index = tmless.cilcdv(0); index < tmless.cilcdv(18); index += tmless.cilcdv(2))
			{
				int cr = tmkwta.Scale(value, ranges[tmless.cilcdv(1)] - tmless.cilcdx(14), ranges[tmless.cilcdv(3)] - tmless.cilcdx(14), tmless.cilcdx(29));
				int cb = tmkwta.Scale(value, ranges[tmless.cilcdv(4)] - tmless.cilcdx(14), ranges[tmless.cilcdv(5)] - tmless.cilcdx(14), tmless.cilcdx(29));
				this.lumaOffsets[index] = tmkwta.Scale(value + tmless.cilcdv(60), ranges[tmless.cilcdv(0)], ranges[tmless.cilcdv(2)], tmless.cilcdx(0));
				this.redFromCr[index] = (redFactor * cr + tmless.cilcdv(2089)) >> tmless.cilcdv(36);
				this.greenFromCr[index] = greenFromCrFactor * cr;
				this.greenFromCb[index] = greenFromCbFactor * cb + tmless.cilcdv(2089);
				this.blueFromCb[index] = (blueFactor * cb + tmless.cilcdv(2089)) >> tmless.cilcdv(36);
				value += tmless.cilcdv(2);
			}
		}

		public void mgstuu(int luma, int cb, int cr, out int red, out int green, out int blue)
		{
			// luma is only capped from above, while cb and cr are clamped on both sides, so
			// callers must keep luma non-negative to stay inside lumaOffsets.
			luma = tmkwta.Min(luma, tmless.cilcdv(27));
			cb = tmkwta.Clamp(cb, tmless.cilcdv(0), tmless.cilcdv(27));
			cr = tmkwta.Clamp(cr, tmless.cilcdv(0), tmless.cilcdv(27));
			red = this.rangeTable[tmless.cilcdv(18) + this.lumaOffsets[luma] + this.redFromCr[cr]];
			green = this.rangeTable[tmless.cilcdv(18) + this.lumaOffsets[luma] + ((this.greenFromCb[cb] + this.greenFromCr[cr]) >> tmless.cilcdv(36))];
			blue = this.rangeTable[tmless.cilcdv(18) + this.lumaOffsets[luma] + this.blueFromCb[cb]];
		}

		private static int ToFixed(float value)
		{
			return (int)(value * tmless.cilcdx(30) + tmless.cilcdy(38));
		}

		/// <summary>
		/// Maps value, less the integer part of low, by factor over high minus low. When that
		/// difference truncates to zero, FallbackRange passed through tmless.cilcdx becomes the
		/// divisor instead, so the division never uses zero.
		/// </summary>
		private static int Scale(int value, float low, float high, float factor)
		{
			float range = high - low;
			return (int)((value - (int)low) * factor / ((int)range != 0 ? range : tmless.cilcdx(FallbackRange)));
		}

		private static int Clamp(int value, int minimum, int maximum)
		{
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

		private static int Min(int value, int maximum)
		{
			if (value <= maximum)
			{
				return value;
			}
			return maximum;
		}

		private const int LevelCount = 256;

		private const int FallbackRange = 16;

		private const int HalfScale = 32768;

		private byte[] rangeTable;

		private int[] redFromCr;

		private int[] blueFromCb;

		private int[] greenFromCr;

		private int[] greenFromCb;

		private int[] lumaOffsets;
	}
}
