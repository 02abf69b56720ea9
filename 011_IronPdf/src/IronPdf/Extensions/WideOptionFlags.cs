using System;

namespace IronPdf.Extensions
{
	/// <summary>
	/// Bit0 through Bit15 cover 16 bits; all set together is 0xFFFF, i.e. 65535.
	/// </summary>
	[Flags]
	internal enum WideOptionFlags
	{
		Bit10 = 0x400,
		Bit8 = 0x100,
		Bit3 = 8,
		Bit2 = 4,
		Bit12 = 0x1000,
		Bit6 = 0x40,
		Bit1 = 2,
		None = 0,
		Bit0 = 1,
		Bit14 = 0x4000,
		Bit15 = 0x8000,
		Bit7 = 0x80,
		Bit11 = 0x800,
		Bit9 = 0x200,
		Bit5 = 0x20,
		Bit4 = 0x10,
		Bit13 = 0x2000
	}
}
