/*
 * Maps PageSize enum values to XSize width and height pairs through nested switches on the enum's
 * integer value, and rejects unmapped values.
 */
using PdfSharpCore;

namespace IronPdf.Extensions
{
	internal static class PageSizeHelper
	{
		/// <summary>
		/// Multiply degrees by this to get radians, e.g. 90 × π/180 ≈ 1.5708.
		/// </summary>
		public const double DegreesToRadians = System.Math.PI / 180.0;

		public static XSize ToSize(PageSize pageSize)
		{
			int value = (int)pageSize;
			// Values up to the first threshold go through a switch on value - 1, so enum value 1
			// selects case 0; the threshold value itself is checked separately after the switch.
			if (value <= EncodedConstants.Int32(78))
			{
				switch (value - 1)
				{
					case 0:
						return new XSize(EncodedConstants.Double(162), EncodedConstants.Double(163));
					case 1:
						return new XSize(EncodedConstants.Double(115), EncodedConstants.Double(162));
					case 2:
						return new XSize(EncodedConstants.Double(164), EncodedConstants.Double(115));
					case 3:
						return new XSize(EncodedConstants.Double(117), EncodedConstants.Double(164));
					case 4:
						return new XSize(EncodedConstants.Double(118), EncodedConstants.Double(117));
					case 5:
						return new XSize(EncodedConstants.Double(119), EncodedConstants.Double(118));
				}
				if (value == EncodedConstants.Int32(78))
				{
					return new XSize(EncodedConstants.Double(165), EncodedConstants.Double(166));
				}
			}
			else
			{
				if (value == EncodedConstants.Int32(79))
				{
					return new XSize(EncodedConstants.Double(167), EncodedConstants.Double(165));
				}
				// Above the threshold, values are matched by their offset from a base; offsets 1
				// and 3 break out with no size and reach the exception.
				switch (value - EncodedConstants.Int32(40))
				{
					case 0:
						return new XSize(EncodedConstants.Double(168), EncodedConstants.Double(169));
					case 2:
						return new XSize(EncodedConstants.Double(137), EncodedConstants.Double(135));
					case 4:
						return new XSize(EncodedConstants.Double(139), EncodedConstants.Double(140));
					case 5:
						return new XSize(EncodedConstants.Double(139), EncodedConstants.Double(141));
					case 6:
						return new XSize(EncodedConstants.Double(142), EncodedConstants.Double(140));
					case 7:
						return new XSize(EncodedConstants.Double(140), EncodedConstants.Double(142));
					case 1:
					case 3:
						break;
					default:
						// Offsets not listed above are tried against a second base, with offsets 0
						// to 2 mapped.
						switch (value - EncodedConstants.Int32(70))
						{
							case 0:
								return new XSize(EncodedConstants.Double(139), EncodedConstants.Double(136));
							case 1:
								return new XSize(EncodedConstants.Double(158), EncodedConstants.Double(139));
							case 2:
								return new XSize(EncodedConstants.Double(135), EncodedConstants.Double(141));
						}
						break;
				}
			}
			// Every value without a mapping ends here with ArgumentException.
			throw new System.ArgumentException(EncodedStrings.Get(405428));
		}
	}
}
