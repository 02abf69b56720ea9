/*
 * Five single-bit flags; All (0x1F) is the union of Bit0 through Bit4.
 */
using System;

namespace IronPdf.Extensions
{
	[Flags]
	internal enum FiveBitFlags
	{
		All = 0x1F,
		Bit0 = 1,
		Bit2 = 4,
		Bit3 = 8,
		Bit1 = 2,
		Bit4 = 0x10,
		None = 0
	}
}
