/*
 * Maps three input components to three integer outputs. A 3x3 matrix in settings.umlvst mixes the
 * inputs, and each mixed value is clamped to its channel's bounds. It then becomes an index into
 * that channel's curve: its offset from the lower bound divided by the channel step. The curve
 * value found there is rounded and capped. Transform reads the steps, lastIndex, the curves and
 * settings, so they must hold their values before it runs.
 */
using System;

namespace IronPdf.Extensions
{
	sealed class Q_Table
	{
		public const int TableLength = 1500;

		private int lastIndex;

		private float firstStep,
		secondStep,
		thirdStep,
		firstFactor,
		secondFactor,
		thirdFactor;

		private jbywnw settings;

		public void Transform(float first, float second, float third,
		out int firstResult, out int secondResult, out int thirdResult)
		{
			float x = settings.umlvst[jbzaiw.upnwfu(0)][jbzaiw.upnwfu(0)] * first + settings.umlvst[jbzaiw.upnwfu(0)][jbzaiw.upnwfu(1)] * second
			+ settings.umlvst[jbzaiw.upnwfu(0)][jbzaiw.upnwfu(5)] * third;

			float y = settings.umlvst[jbzaiw.upnwfu(1)][jbzaiw.upnwfu(0)] * first + settings.umlvst[jbzaiw.upnwfu(1)][jbzaiw.upnwfu(1)] * second
			+ settings.umlvst[jbzaiw.upnwfu(1)][jbzaiw.upnwfu(5)] * third;

			float z = settings.umlvst[jbzaiw.upnwfu(5)][jbzaiw.upnwfu(0)] * first + settings.umlvst[jbzaiw.upnwfu(5)][jbzaiw.upnwfu(1)] * second
			+ settings.umlvst[jbzaiw.upnwfu(5)][jbzaiw.upnwfu(5)] * third;

			// Clamping to the lower bound and then to the upper bound keeps each mixed value
			// inside its channel range before it becomes an index.
			x = Math.Max(x, settings.umlvta);
			y = Math.Max(y, settings.umlvtb);
			z = Math.Max(z, settings.umlvtc);

			x = Math.Min(x, settings.umlvsu);
			y = Math.Min(y, settings.umlvsv);
			z = Math.Min(z, settings.umlvsw);

			int index = (int)((x - settings.umlvta) / firstStep);
			// The cap keeps an index computed from the top of the range within lastIndex.
			index = Math.Min(lastIndex, index);
			firstResult = Round(firstCurve[index]);

			index = (int)((y - settings.umlvtb) / secondStep);
			index = Math.Min(lastIndex, index);
			secondResult = Round(secondCurve[index]);

			index = (int)((z - settings.umlvtc) / thirdStep);
			index = Math.Min(lastIndex, index);
			thirdResult = Round(thirdCurve[index]);

			firstResult = Math.Min(firstResult, settings.umlvsx);
			secondResult = Math.Min(secondResult, settings.umlvsy);
			thirdResult = Math.Min(thirdResult, settings.umlvsz);
		}

		private static int Round(float value)
		{
			// Values above the threshold get the offset added and the rest get it subtracted,
			// moving each value away from the threshold before the int cast truncates toward zero.
			return (int)(value > jbzaiw.yys(12) ? value + jbzaiw.yyt(35) : value - jbzaiw.yyt(35));
		}

		private float[]
		firstCurve = new float[jbzaiw.upnwfu(583)],
		secondCurve = new float[jbzaiw.upnwfu(583)],
		thirdCurve = new float[jbzaiw.upnwfu(583)];
	}
}
