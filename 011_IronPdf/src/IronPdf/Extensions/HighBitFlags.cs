/*
 * Only bits 6 and 7 are named; zero, the default, has no member.
 */
using System;

namespace IronPdf.Extensions
{
	[Flags]
	internal enum HighBitFlags
	{
		Bit7 = 0x80,
		Bit6 = 0x40
	}
}
