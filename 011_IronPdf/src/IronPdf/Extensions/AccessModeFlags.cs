/*
 * Two-bit flag set; All is 3, the union of Bit0 (1) and Bit1 (2).
 */
using System;

namespace IronPdf.Extensions
{
	[Flags]
	internal enum AccessModeFlags
	{
		None = 0,
		Bit0 = 1,
		All = 3,
		Bit1 = 2
	}
}
