/*
 * Two-bit flag set in which All (3) equals Bit0 combined with Bit1.
 */
using System;

namespace IronPdf.Extensions
{
	[Flags]
	internal enum AccessMask
	{
		All = 3,
		None = 0,
		Bit0 = 1,
		Bit1 = 2
	}
}
