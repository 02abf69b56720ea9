/*
 * Maps a PdfSharp.PageSize value to its width and height as an XSize. Two switch statements each
 * cover one contiguous run of the enum's underlying integer. Any value that neither run covers
 * throws ArgumentException naming pageSize.
 */
using System;
using PdfSharp.Drawing;

namespace IronPdf.Extensions;

internal static class PageSizes
{
	public static XSize Dimensions(PdfSharp.PageSize pageSize)
	{
		// Subtracting the run's base puts the first run of enum values on cases 0 to 17. Values
		// outside that run match no case and fall through to the second switch.
		switch ((int)pageSize - jbzaiw.upnwfu(1))
		{
		case 0:
			// In cases 1 to 5, each height equals the width of the case before it, forming one
			// chain of sizes. Cases 7 to 11 and 13 to 17 chain the same way, while cases 6 and 12
			// start new chains.
			return new XSize(jbzaiw.yyt(107), jbzaiw.yyt(108));
		case 1:
			return new XSize(jbzaiw.yyt(109), jbzaiw.yyt(107));
		case 2:
			return new XSize(jbzaiw.yyt(110), jbzaiw.yyt(109));
		case 3:
			return new XSize(jbzaiw.yyt(111), jbzaiw.yyt(110));
		case 4:
			return new XSize(jbzaiw.yyt(112), jbzaiw.yyt(111));
		case 5:
			return new XSize(jbzaiw.yyt(113), jbzaiw.yyt(112));
		case 6:
			return new XSize(jbzaiw.yyt(114), jbzaiw.yyt(115));
		case 7:
			return new XSize(jbzaiw.yyt(116), jbzaiw.yyt(114));
		case 8:
			return new XSize(jbzaiw.yyt(117), jbzaiw.yyt(116));
		case 9:
			return new XSize(jbzaiw.yyt(118), jbzaiw.yyt(117));
		case 10:
			return new XSize(jbzaiw.yyt(119), jbzaiw.yyt(118));
		case 11:
			return new XSize(jbzaiw.yyt(120), jbzaiw.yyt(119));
		case 12:
			return new XSize(jbzaiw.yyt(121), jbzaiw.yyt(122));
		case 13:
			return new XSize(jbzaiw.yyt(123), jbzaiw.yyt(121));
		case 14:
			return new XSize(jbzaiw.yyt(124), jbzaiw.yyt(123));
		case 15:
			return new XSize(jbzaiw.yyt(125), jbzaiw.yyt(124));
		case 16:
			return new XSize(jbzaiw.yyt(126), jbzaiw.yyt(125));
		case 17:
			return new XSize(jbzaiw.yyt(127), jbzaiw.yyt(126));
		}
		// The second run is rebased from its own starting value. Cases 18 and 19 are absent, so
		// those values reach the default and throw.
		switch ((int)pageSize - jbzaiw.upnwfu(42))
		{
		case 0:
			return new XSize(jbzaiw.yyt(128), jbzaiw.yyt(129));
		case 1:
			return new XSize(jbzaiw.yyt(128), jbzaiw.yyt(130));
		case 2:
			return new XSize(jbzaiw.yyt(131), jbzaiw.yyt(129));
		case 3:
			return new XSize(jbzaiw.yyt(128), jbzaiw.yyt(132));
		case 4:
			return new XSize(jbzaiw.yyt(133), jbzaiw.yyt(134));
		case 5:
			return new XSize(jbzaiw.yyt(133), jbzaiw.yyt(135));
		case 6:
			return new XSize(jbzaiw.yyt(136), jbzaiw.yyt(134));
		case 7:
			// Case 7 returns case 6's pair with width and height swapped.
			return new XSize(jbzaiw.yyt(134), jbzaiw.yyt(136));
		case 8:
			return new XSize(jbzaiw.yyt(137), jbzaiw.yyt(138));
		case 9:
			return new XSize(jbzaiw.yyt(139), jbzaiw.yyt(140));
		case 10:
			return new XSize(jbzaiw.yyt(141), jbzaiw.yyt(142));
		case 11:
			return new XSize(jbzaiw.yyt(143), jbzaiw.yyt(144));
		case 12:
			return new XSize(jbzaiw.yyt(145), jbzaiw.yyt(146));
		case 13:
			return new XSize(jbzaiw.yyt(139), jbzaiw.yyt(106));
		case 14:
			return new XSize(jbzaiw.yyt(147), jbzaiw.yyt(148));
		case 15:
			return new XSize(jbzaiw.yyt(149), jbzaiw.yyt(150));
		case 16:
			return new XSize(jbzaiw.yyt(150), jbzaiw.yyt(151));
		case 17:
			// Cases 17 and 21 return identical dimensions, so two enum values map to one size.
			return new XSize(jbzaiw.yyt(152), jbzaiw.yyt(133));
		case 20:
			return new XSize(jbzaiw.yyt(133), jbzaiw.yyt(130));
		case 21:
			return new XSize(jbzaiw.yyt(152), jbzaiw.yyt(133));
		case 22:
			return new XSize(jbzaiw.yyt(129), jbzaiw.yyt(135));
		// Any other integer, including values in the gap between the two runs, throws here.
		default:
			throw new ArgumentException("", "pageSize");
		}
	}
}
