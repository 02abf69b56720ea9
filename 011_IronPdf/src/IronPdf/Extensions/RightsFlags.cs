/*
 * Rights bits plus composites built on the unnamed bit 17: CombinedRead is 0x20008 (adds bit 3),
 * CombinedWrite 0x200E0 (adds bits 5 to 7), AllAccess 0xF01FF.
 */
using System;

namespace IronPdf.Extensions
{
	[Flags]
	internal enum RightsFlags
	{
		Bit7 = 0x80,
		Bit6 = 0x40,
		Bit5 = 0x20,
		Bit8 = 0x100,
		AllAccess = 983551,
		Bit0 = 1,
		Bit1 = 2,
		Bit2 = 4,
		Bit25 = 0x2000000,
		Bit3 = 8,
		Bit4 = 0x10,
		CombinedRead = 131080,
		CombinedWrite = 131296
	}
}
