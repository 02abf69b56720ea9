/*
 * Flags over bits 0 to 7 except bit 3; All (0xF7) is exactly their union.
 */
using System;

namespace IronPdf.Extensions
{
	[Flags]
	internal enum EightBitFlags
	{
		None = 0,
		Bit0 = 1,
		Bit1 = 2,
		Bit2 = 4,
		Bit4 = 0x10,
		Bit5 = 0x20,
		Bit6 = 0x40,
		Bit7 = 0x80,
		All = 0xF7
	}
}
