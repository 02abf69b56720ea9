/*
 * Converts between linear light and 8-bit sRGB with the piecewise sRGB curve, clamping results to
 * 0 and 255 (0 and 1 for linear values).
 */
using System;

namespace IronPdf.Extensions
{
	internal static class SrgbConverter
	{
		public static byte ToSrgb(float linear)
		{
			if (linear <= 0.0)
			{
				return 0;
			}
			if (linear <= 0.0031308)
			{
				return (byte)(255f * linear * 12.92f + 0.5f);
			}
			if (linear < 1.0)
			{
				// The result is rounded by adding 0.5 before truncating, e.g. 0.5 gives 255 ×
				// 0.7354 ≈ 187.5, then 188.0, then 188.
				return (byte)(255f * (1.055f * (float)Math.Pow(linear, 1.0 / 2.4) - 0.055f) + 0.5f);
			}
			return 255;
		}

		public static float ToLinear(byte srgb)
		{
			float value = srgb / 255f;
			if (value <= 0.0)
			{
				return 0f;
			}
			if (value <= 0.03928)
			{
				return value / 12.92f;
			}
			if (value < 1f)
			{
				return (float)Math.Pow((value + 0.055) / 1.055, 2.4);
			}
			return 1f;
		}
	}
}
