/*
 * Four single-bit flags; All (0xF) is the union of Bit0 through Bit3.
 */
using System;

namespace IronPdf.Extensions
{
	[Flags]
	internal enum FourBitFlags
	{
		All = 0xF,
		Bit2 = 4,
		None = 0,
		Bit3 = 8,
		Bit0 = 1,
		Bit1 = 2
	}
}
