using System;

namespace IronPdf.Extensions
{
	[Flags]
	internal enum ThreeBitFlags
	{
		/// <summary>
		/// All is 7, the OR of Bit0, Bit1 and Bit2.
		/// </summary>
		All = 7,
		Bit2 = 4,
		None = 0,
		Bit0 = 1,
		Bit1 = 2
	}
}
