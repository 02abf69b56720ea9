/*
 * Maps a PageSize value to its width and height as an XSize by comparing the enum's integer value
 * with nexayw.uugero lookups. Values above uugero(83) first try an exact match with uugero(74),
 * then an offset switch from uugero(42), then one from uugero(73). Lower values try uugero(83) and
 * then an offset from uugero(2). Any value that none of these match throws ArgumentException.
 */
using PdfSharp;
using PdfSharp.Drawing;
using System;

namespace IronPdf.Extensions
{
	internal static class PageSizeConverter
	{
		/// <summary>
		/// This is pi divided by 180, so multiplying degrees by it gives radians.
		/// </summary>
		public const double DegreeToRadian = 0.017453292519943295;

		public static XSize ToSize(PageSize pageSize)
		{
			if ((int)pageSize > nexayw.uugero(83))
			{
				if ((int)pageSize == nexayw.uugero(74))
				{
					return new XSize(nexayw.zmo(187), nexayw.zmo(185));
				}
				// For example, a value of uugero(42) plus 4 selects case 4.
				switch ((int)pageSize - nexayw.uugero(42))
				{
				case 0:
					return new XSize(nexayw.zmo(188), nexayw.zmo(189));
				case 2:
					return new XSize(nexayw.zmo(131), nexayw.zmo(129));
				case 4:
					return new XSize(nexayw.zmo(133), nexayw.zmo(134));
				case 5:
					return new XSize(nexayw.zmo(133), nexayw.zmo(135));
				case 6:
					return new XSize(nexayw.zmo(136), nexayw.zmo(134));
				case 7:
					return new XSize(nexayw.zmo(134), nexayw.zmo(136));
				// Offsets 1 and 3 fall through to the throw at the end.
				case 1:
				case 3:
					break;
				default:
					// Offsets from uugero(42) with no case of their own get a second try here.
					switch ((int)pageSize - nexayw.uugero(73))
					{
					case 0:
						return new XSize(nexayw.zmo(133), nexayw.zmo(130));
					case 1:
						return new XSize(nexayw.zmo(152), nexayw.zmo(133));
					case 2:
						return new XSize(nexayw.zmo(129), nexayw.zmo(135));
					}
					break;
				}
			}
			else
			{
				if ((int)pageSize == nexayw.uugero(83))
				{
					return new XSize(nexayw.zmo(185), nexayw.zmo(186));
				}
				switch ((int)pageSize - nexayw.uugero(2))
				{
				case 0:
					return new XSize(nexayw.zmo(182), nexayw.zmo(183));
				case 1:
					return new XSize(nexayw.zmo(109), nexayw.zmo(182));
				case 2:
					return new XSize(nexayw.zmo(184), nexayw.zmo(109));
				case 3:
					return new XSize(nexayw.zmo(111), nexayw.zmo(184));
				case 4:
					return new XSize(nexayw.zmo(112), nexayw.zmo(111));
				case 5:
					return new XSize(nexayw.zmo(113), nexayw.zmo(112));
				}
			}
			throw new ArgumentException(nexayx.ecopfq("", 60487));
		}
	}
}
