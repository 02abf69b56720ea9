/*
 * Byte-backed flags where HighBits (0xC0) is Bit7 | Bit6 and LowNibble (0xF) covers bits 0 to 3.
 */
using System;

namespace IronPdf.Extensions
{
	[Flags]
	internal enum ByteFlags : byte
	{
		HighBits = 0xC0,
		Bit1 = 2,
		Bit7 = 0x80,
		LowNibble = 0xF,
		Bit4 = 0x10,
		Bit3 = 8,
		None = 0,
		Bit2 = 4,
		Bit0 = 1,
		Bit6 = 0x40
	}
}
