using System;

namespace IronPdf.Extensions
{
	/// <summary>
	/// All (7) includes bit 2, which has no own name, and Bit0Alias repeats Bit0's value 1.
	/// </summary>
	[Flags]
	internal enum OverlapFlags
	{
		All = 7,
		Bit0 = 1,
		Bits0And1 = 3,
		None = 0,
		Bit0Alias = 1,
		Bit1 = 2
	}
}
