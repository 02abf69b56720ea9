/*
 * Converts colour values in two stages using per-channel settings from a ywnese profile. rggnpd
 * turns lightness and a/b inputs into XYZ relative to a white point. rggnpe maps XYZ through the
 * profile's 3x3 matrix into clamped integer red, green and blue. rggnpc must run first, because it
 * stores the profile, step sizes, white point and the three lookup tables that both conversions
 * read.
 */
using System;

namespace IronPdf.Extensions
{
	internal sealed class ywnesd
	{
		public const int txcxdz = 1500;

		int steps;
		float redStep;
		float greenStep;
		float blueStep;
		float whiteX;
		float whiteY;
		float whiteZ;

		/// <summary>
		/// rggnpc fills each table at indices 0 through steps inclusive, so its length must exceed
		/// steps.
		/// </summary>
		float[] redTable = new float[ywnjqh.llstbb(2860)];
		float[] greenTable = new float[ywnjqh.llstbb(2860)];
		float[] blueTable = new float[ywnjqh.llstbb(2860)];

		ywnese profile;

		public void rggnpc(ywnese colorSpace, float[] whitePoint)
		{
			steps = ywnjqh.llstbb(2859);
			profile = colorSpace;

			// Each step is the channel's input range divided by steps. With a range of 0 to 1 and
			// 10 steps, each table slot covers 0.1.
			redStep = (profile.pdkelj - profile.pdkelp) / steps;
			greenStep = (profile.pdkelk - profile.pdkelq) / steps;
			blueStep = (profile.pdkell - profile.pdkelr) / steps;

			double exponent = ywnjqh.llstbe(25) / profile.pdkels;
			for (int i = ywnjqh.llstbb(0); i <= steps; i += ywnjqh.llstbb(1))
			{
				// Entry i holds the channel scale times (i/steps) raised to the exponent. This
				// gives 0 at i = 0 and the full scale at i = steps, so a lookup in rggnpe replaces
				// a Math.Pow call.
				redTable[i] = profile.pdkelm * (float)Math.Pow((double)i / (double)steps, exponent);
			}

			exponent = ywnjqh.llstbe(25) / profile.pdkelt;
			for (int i = ywnjqh.llstbb(0); i <= steps; i += ywnjqh.llstbb(1))
			{
				greenTable[i] = profile.pdkeln * (float)Math.Pow((double)i / (double)steps, exponent);
			}

			exponent = ywnjqh.llstbe(25) / profile.pdkelu;
			for (int i = ywnjqh.llstbb(0); i <= steps; i += ywnjqh.llstbb(1))
			{
				blueTable[i] = profile.pdkelo * (float)Math.Pow((double)i / (double)steps, exponent);
			}

			whiteX = whitePoint[ywnjqh.llstbb(0)];
			whiteY = whitePoint[ywnjqh.llstbb(1)];
			whiteZ = whitePoint[ywnjqh.llstbb(6)];
		}

		public void rggnpd(int lightness, int aValue, int bValue, out float x, out float y, out float z)
		{
			float scaledLightness = lightness * ywnjqh.llstbd(26) / ywnjqh.llstbd(0);
			float fy;

			// Below the threshold, y grows linearly with lightness and fy is derived from it.
			// Above it, fy is computed first and y is whiteY times fy cubed.
			if (scaledLightness < ywnjqh.llstbd(31))
			{
				y = scaledLightness * whiteY / ywnjqh.llstbd(32);
				fy = ywnjqh.llstbd(33) * (y / whiteY) + ywnjqh.llstbd(34);
			}
			else
			{
				fy = (scaledLightness + ywnjqh.llstbd(35)) / ywnjqh.llstbd(36);
				y = whiteY * fy * fy * fy;
			}

			// X and Z reuse fy, shifted by the scaled a and b values, with the same linear-or-cube
			// split on f.
			float f = aValue / ywnjqh.llstbd(37) + fy;
			if (f < ywnjqh.llstbd(38))
			{
				x = whiteX * (f - ywnjqh.llstbd(39)) / ywnjqh.llstbd(33);
			}
			else
			{
				x = whiteX * f * f * f;
			}

			f = fy - bValue / ywnjqh.llstbd(40);
			if (f < ywnjqh.llstbd(38))
			{
				z = whiteZ * (f - ywnjqh.llstbd(39)) / ywnjqh.llstbd(33);
			}
			else
			{
				z = whiteZ * f * f * f;
			}
		}

		public void rggnpe(float x, float y, float z, out int red, out int green, out int blue)
		{
			// Each row of the profile matrix gives one channel as a weighted sum of x, y and z.
			float r = profile.pdkeli[ywnjqh.llstbb(0)][ywnjqh.llstbb(0)] * x + profile.pdkeli[ywnjqh.llstbb(0)][ywnjqh.llstbb(1)] * y + profile.pdkeli[ywnjqh.llstbb(0)][ywnjqh.llstbb(6)] * z;
			float g = profile.pdkeli[ywnjqh.llstbb(1)][ywnjqh.llstbb(0)] * x + profile.pdkeli[ywnjqh.llstbb(1)][ywnjqh.llstbb(1)] * y + profile.pdkeli[ywnjqh.llstbb(1)][ywnjqh.llstbb(6)] * z;
			float b = profile.pdkeli[ywnjqh.llstbb(6)][ywnjqh.llstbb(0)] * x + profile.pdkeli[ywnjqh.llstbb(6)][ywnjqh.llstbb(1)] * y + profile.pdkeli[ywnjqh.llstbb(6)][ywnjqh.llstbb(6)] * z;

			r = Math.Min(r, profile.pdkelj);
			r = Math.Max(r, profile.pdkelp);
			// Clamping to the channel range keeps the index non-negative. With a range of 0 to 1
			// and 10 steps, r = 0.55 gives index 5.
			int index = (int)((r - profile.pdkelp) / redStep);
			// Guards the top edge, where float division can reach or pass the last slot.
			index = Math.Min(steps, index);
			red = RoundToInt(redTable[index]);
			// Caps the result at the table scale, which rounding can otherwise exceed.
			red = Math.Min(red, profile.pdkelm);

			g = Math.Min(g, profile.pdkelk);
			g = Math.Max(g, profile.pdkelq);
			index = (int)((g - profile.pdkelq) / greenStep);
			index = Math.Min(steps, index);
			green = RoundToInt(greenTable[index]);
			green = Math.Min(green, profile.pdkeln);

			b = Math.Min(b, profile.pdkell);
			b = Math.Max(b, profile.pdkelr);
			index = (int)((b - profile.pdkelr) / blueStep);
			index = Math.Min(steps, index);
			blue = RoundToInt(blueTable[index]);
			blue = Math.Min(blue, profile.pdkelo);
		}

		/// <summary>
		/// Adds or subtracts a fixed offset depending on a threshold comparison, then truncates
		/// toward zero in the cast.
		/// </summary>
		private static int RoundToInt(float value) => (int)(value > ywnjqh.llstbd(1) ? value + ywnjqh.llstbe(38) : value - ywnjqh.llstbe(38));
	}
}
