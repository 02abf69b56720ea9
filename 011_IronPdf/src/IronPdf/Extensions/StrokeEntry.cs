/*
 * Holds one stroke's width and style. It writes an optional style-specific byte sequence, then a
 * fixed sequence, then the width encoded by rxhoqi.
 */
using System.IO;

namespace IronPdf.Extensions
{
	internal sealed class StrokeEntry : dqutgl
	{
		public const int StyleFirst = 1;

		public const int StyleThird = 3;

		public const int StyleDefault = 0;

		public const int StyleSecond = 2;

		private readonly int width;

		private readonly int style;

		public StrokeEntry(float strokeWidth, int strokeStyle)
		{
			// Math.Round sends midpoints to the even integer, so a scaled width of 2.5 becomes 2
			// and 3.5 becomes 4.
			width = (int)System.Math.Round(strokeWidth * dquyjj.rdaihk(93));
			switch (strokeStyle)
			{
			case 0:
				style = dquyjj.rdaihh(0);
				break;
			case 1:
				style = dquyjj.rdaihh(1);
				break;
			case 2:
				style = dquyjj.rdaihh(2);
				break;
			case 3:
				style = dquyjj.rdaihh(3);
				break;
			// Codes outside 0 to 3 fall back to the same value as code 0.
			default:
				style = dquyjj.rdaihh(0);
				break;
			}
		}

		public override void ysifim(Stream stream)
		{
			// Subtracting dquyjj.rdaihh(1) selects one of three prefixes. A style that matches no
			// case writes no prefix, but the fixed sequence and width are still written.
			switch (style - dquyjj.rdaihh(1))
			{
			case 0:
				stream.Write(dqutdt.lcnfjw(dquyji.rdaihe(489687)), dquyjj.rdaihh(0), dqutdt.lcnfjw(dquyji.rdaihe(489687)).Length);
				break;
			case 1:
				stream.Write(dqutdt.lcnfjw(dquyji.rdaihe(489672)), dquyjj.rdaihh(0), dqutdt.lcnfjw(dquyji.rdaihe(489672)).Length);
				break;
			case 2:
				stream.Write(dqutdt.lcnfjw(dquyji.rdaihe(489677)), dquyjj.rdaihh(0), dqutdt.lcnfjw(dquyji.rdaihe(489677)).Length);
				break;
			}
			stream.Write(dqutdt.lcnfjw(dquyji.rdaihe(489668)), dquyjj.rdaihh(0), dqutdt.lcnfjw(dquyji.rdaihe(489668)).Length);
			stream.Write(rxhoqi(width), dquyjj.rdaihh(0), rxhoqi(width).Length);
		}
	}
}
