/*
 * Class xmutyb, derived from xmuudg, holds a public pass-through to qdkccs, a byte-to-char mapping
 * and a key-to-integer selector, all of which take their constants from xmuzqi.dmgoao rather than
 * literals.
 */
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;
using SD = System.Drawing;

namespace IronPdf.Extensions
{
	internal sealed partial class xmutyb : xmuudg
	{
		public bool qdkccw(char value)
		{
			// Hands the character straight to qdkccs and returns its answer unchanged.
			return qdkccs(value);
		}

		private static char qdkccr(byte value)
		{
			// The threshold and both offsets come from dmgoao; a byte equal to the threshold takes
			// the second offset.
			if (value < xmuzqi.dmgoao(15))
			{
				return (char)(value + xmuzqi.dmgoao(103));
			}
			return (char)(value + xmuzqi.dmgoao(109));
		}

		internal static int qdkcct(int key)
		{
			int selector = key;
			// The key is shifted by a base made by XORing two dmgoao values; only shifted keys 0,
			// 4, 5, 7, 8, 9, 11, 12, 14, 15, 16, 17, 20 and 21 have cases, so any other key,
			// negative ones included, falls to default.
			switch (selector - (xmuzqi.dmgoao(461) ^ xmuzqi.dmgoao(462)))
			{
			case 9:
				return -xmuzqi.dmgoao(463) - xmuzqi.dmgoao(464);
			case 7:
				return ~((xmuzqi.dmgoao(465) >> xmuzqi.dmgoao(1)) - xmuzqi.dmgoao(466) + xmuzqi.dmgoao(467)) >> xmuzqi.dmgoao(27);
			case 12:
				return -(-xmuzqi.dmgoao(468)) - xmuzqi.dmgoao(469);
			case 4:
				return ((-xmuzqi.dmgoao(470) ^ xmuzqi.dmgoao(471)) >> xmuzqi.dmgoao(1) << xmuzqi.dmgoao(1)) - xmuzqi.dmgoao(472);
			case 0:
				return ~~xmuzqi.dmgoao(473) - xmuzqi.dmgoao(474);
			case 8:
				return ~xmuzqi.dmgoao(475) - xmuzqi.dmgoao(476) ^ xmuzqi.dmgoao(477);
			case 5:
				return ~-xmuzqi.dmgoao(478) ^ xmuzqi.dmgoao(479);
			case 20:
				return -(xmuzqi.dmgoao(480) ^ xmuzqi.dmgoao(481));
			case 16:
				return xmuzqi.dmgoao(482) ^ xmuzqi.dmgoao(483);
			case 15:
				return -(xmuzqi.dmgoao(484) ^ xmuzqi.dmgoao(485));
			case 14:
				return -xmuzqi.dmgoao(486) + xmuzqi.dmgoao(487);
			case 11:
				return -(xmuzqi.dmgoao(488) + xmuzqi.dmgoao(489)) - xmuzqi.dmgoao(490);
			case 17:
				return ~(xmuzqi.dmgoao(491) + xmuzqi.dmgoao(492));
			case 21:
				return xmuzqi.dmgoao(493) + xmuzqi.dmgoao(494);
			default:
				return -(~xmuzqi.dmgoao(495) - xmuzqi.dmgoao(496));
			}
		}
	}
}
