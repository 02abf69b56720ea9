/*
 * Converts between a float and a byte with a piecewise curve in each direction: each end is
 * clamped to a fixed value, and in between a linear segment gives way to a power segment. The
 * thresholds and scale factors all come from nexayw lookups.
 */
using System;

namespace IronPdf.Extensions
{
	internal static class ColorSpaceHelper
	{
		public static byte LinearToSrgb(float value)
		{
			// Checked from the lowest threshold upward, so each later branch only sees values
			// above the earlier limits.
			if (value <= nexayw.zmo(17))
			{
				return (byte)nexayw.uugero(0);
			}
			if (value <= nexayw.zmo(12))
			{
				return (byte)(nexayw.zmn(0) * value * nexayw.zmn(191) + nexayw.zmn(41));
			}
			if (value < nexayw.zmo(25))
			{
				return (byte)(nexayw.zmn(0) * (nexayw.zmn(192) * (float)Math.Pow(value, nexayw.zmo(14)) - nexayw.zmn(193)) + nexayw.zmn(41));
			}
			return (byte)nexayw.uugero(27);
		}

		public static float SrgbToLinear(byte value)
		{
			// The byte is scaled to a float before any threshold is compared, so the thresholds
			// apply to the scaled value.
			float num = (float)(int)value / nexayw.zmn(0);
			if (num <= nexayw.zmo(17))
			{
				return nexayw.zmn(12);
			}
			if (num <= nexayw.zmo(190))
			{
				return num / nexayw.zmn(191);
			}
			if (num < nexayw.zmn(15))
			{
				return (float)Math.Pow((num + nexayw.zmo(15)) / nexayw.zmo(13), nexayw.zmo(191));
			}
			return nexayw.zmn(15);
		}
	}
}
