/*
 * Flags with composites: Bits1And3 is 0xA, and Bits4And5 (0x30) includes bit 5, which has no name
 * of its own.
 */
using System;

namespace IronPdf.Extensions
{
	[Flags]
	internal enum GroupedFlags
	{
		Bits4And5 = 0x30,
		Bits1And3 = 0xA,
		Bit1 = 2,
		Bits1And2 = 6,
		None = 0,
		Bit4 = 0x10
	}
}
