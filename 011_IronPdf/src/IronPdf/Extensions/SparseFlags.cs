using System;

namespace IronPdf.Extensions
{
	[Flags]
	internal enum SparseFlags
	{
		None,
		/// <summary>
		/// Bit0 takes 1 implicitly and Bit2 is 4, so value 2 stays unnamed.
		/// </summary>
		Bit0,
		Bit2 = 4
	}
}
