/*
 * Flags for bits 0 to 3, with no named member for zero.
 */
using System;

namespace IronPdf.Extensions
{
	[Flags]
	internal enum NibbleFlags
	{
		Bit2 = 4,
		Bit1 = 2,
		Bit0 = 1,
		Bit3 = 8
	}
}
