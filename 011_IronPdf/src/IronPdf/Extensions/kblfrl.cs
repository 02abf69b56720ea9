/*
 * Turns lightness/a/b codes into XYZ and XYZ into display red, green and blue. The first lxcjdq
 * overload stores the display and white point and builds one table per channel, holding max * (i /
 * range) raised to a constant over that channel's gamma. It must run before the XYZ overload,
 * which reads display, the steps and the tables, while the Lab overload uses only the stored white
 * point. The RGB conversion multiplies by the display matrix, bounds each level, and converts it
 * to a table index.
 */
using System;

namespace IronPdf.Extensions
{
	internal class kblfrl
	{
		/// <summary>
		/// Each table is filled for indices 0 through range inclusive, so it needs range + 1 slots.
		/// </summary>
		private float[] redTable = new float[kbljmm.ohbdnm(583)];

		private float[] greenTable = new float[kbljmm.ohbdnm(583)];

		private float[] blueTable = new float[kbljmm.ohbdnm(583)];

		public const int xevswh = 1500;

		private int range;

		private float redStep;

		private float greenStep;

		private float blueStep;

		private float whiteX;

		private float whiteY;

		private float whiteZ;

		private kblfrm display;

		public void lxcjdq(kblfrm displayInfo, float[] whitePoint)
		{
			range = kbljmm.ohbdnm(582);
			display = displayInfo;
			double exponent = kbljmm.zls(25) / display.iwjeet;
			// redStep is the width of one table bucket: the span from the black level to the
			// luminance bound, divided into range parts.
			redStep = (display.iwjeek - display.iwjeeq) / (float)range;
			for (int i = kbljmm.ohbdnm(0); i <= range; i += kbljmm.ohbdnm(1))
			{
				redTable[i] = display.iwjeen * (float)Math.Pow((double)i / (double)range, exponent);
			}
			exponent = kbljmm.zls(25) / display.iwjeeu;
			greenStep = (display.iwjeel - display.iwjeer) / (float)range;
			for (int i = kbljmm.ohbdnm(0); i <= range; i += kbljmm.ohbdnm(1))
			{
				greenTable[i] = display.iwjeeo * (float)Math.Pow((double)i / (double)range, exponent);
			}
			exponent = kbljmm.zls(25) / display.iwjeev;
			blueStep = (display.iwjeem - display.iwjees) / (float)range;
			for (int i = kbljmm.ohbdnm(0); i <= range; i += kbljmm.ohbdnm(1))
			{
				blueTable[i] = display.iwjeep * (float)Math.Pow((double)i / (double)range, exponent);
			}
			whiteX = whitePoint[kbljmm.ohbdnm(0)];
			whiteY = whitePoint[kbljmm.ohbdnm(1)];
			whiteZ = whitePoint[kbljmm.ohbdnm(5)];
		}

		public void lxcjdq(int lightnessCode, int a, int b, out float x, out float y, out float z)
		{
			float lightness = (float)lightnessCode * kbljmm.zlr(25) / kbljmm.zlr(0);
			float fy;
			// Below a lightness threshold, y is linear in lightness and fy is derived back from y;
			// otherwise fy is linear in lightness and y is whiteY times fy cubed.
			if (lightness < kbljmm.zlr(30))
			{
				y = lightness * whiteY / kbljmm.zlr(31);
				fy = kbljmm.zlr(32) * (y / whiteY) + kbljmm.zlr(33);
			}
			else
			{
				fy = (lightness + kbljmm.zlr(34)) / kbljmm.zlr(35);
				y = whiteY * fy * fy * fy;
			}
			// a moves fy one way for x, and b moves it the other way for z; each then uses a
			// linear segment below a threshold and a cube above it, scaled by its white-point
			// component.
			float t = (float)a / kbljmm.zlr(36) + fy;
			if (t < kbljmm.zlr(37))
			{
				x = whiteX * (t - kbljmm.zlr(38)) / kbljmm.zlr(32);
			}
			else
			{
				x = whiteX * t * t * t;
			}
			t = fy - (float)b / kbljmm.zlr(39);
			if (t < kbljmm.zlr(37))
			{
				z = whiteZ * (t - kbljmm.zlr(38)) / kbljmm.zlr(32);
			}
			else
			{
				z = whiteZ * t * t * t;
			}
		}

		public void lxcjdq(float x, float y, float z, out int red, out int green, out int blue)
		{
			// Each level is the dot product of one display matrix row with (x, y, z).
			float redLevel = display.iwjeej[kbljmm.ohbdnm(0)][kbljmm.ohbdnm(0)] * x + display.iwjeej[kbljmm.ohbdnm(0)][kbljmm.ohbdnm(1)] * y + display.iwjeej[kbljmm.ohbdnm(0)][kbljmm.ohbdnm(5)] * z;
			float greenLevel = display.iwjeej[kbljmm.ohbdnm(1)][kbljmm.ohbdnm(0)] * x + display.iwjeej[kbljmm.ohbdnm(1)][kbljmm.ohbdnm(1)] * y + display.iwjeej[kbljmm.ohbdnm(1)][kbljmm.ohbdnm(5)] * z;
			float blueLevel = display.iwjeej[kbljmm.ohbdnm(5)][kbljmm.ohbdnm(0)] * x + display.iwjeej[kbljmm.ohbdnm(5)][kbljmm.ohbdnm(1)] * y + display.iwjeej[kbljmm.ohbdnm(5)][kbljmm.ohbdnm(5)] * z;
			// Bounding each level between its black level and its luminance keeps the bucket index
			// from going below zero.
			redLevel = Math.Max(redLevel, display.iwjeeq);
			greenLevel = Math.Max(greenLevel, display.iwjeer);
			blueLevel = Math.Max(blueLevel, display.iwjees);
			redLevel = Math.Min(redLevel, display.iwjeek);
			greenLevel = Math.Min(greenLevel, display.iwjeel);
			blueLevel = Math.Min(blueLevel, display.iwjeem);
			// The index is the level's offset above black counted in steps and truncated; a level
			// at the luminance bound gives about range, and Math.Min stops float error from
			// passing it.
			int index = (int)((redLevel - display.iwjeeq) / redStep);
			index = Math.Min(range, index);
			red = RoundToInt(redTable[index]);
			index = (int)((greenLevel - display.iwjeer) / greenStep);
			index = Math.Min(range, index);
			green = RoundToInt(greenTable[index]);
			index = (int)((blueLevel - display.iwjees) / blueStep);
			index = Math.Min(range, index);
			blue = RoundToInt(blueTable[index]);
			// Table values are also capped at the channel's maximum output.
			red = Math.Min(red, display.iwjeen);
			green = Math.Min(green, display.iwjeeo);
			blue = Math.Min(blue, display.iwjeep);
		}

		private static int RoundToInt(float value)
		{
			// Adds or subtracts the same constant by sign before truncating toward zero, so
			// positive and negative values round symmetrically.
			return (int)((value > kbljmm.zlr(12)) ? (value + kbljmm.zls(35)) : (value - kbljmm.zls(35)));
		}
	}
}
