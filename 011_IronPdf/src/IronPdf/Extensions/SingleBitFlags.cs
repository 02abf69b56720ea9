using System;

namespace IronPdf.Extensions
{
	[Flags]
	internal enum SingleBitFlags
	{
		/// <summary>
		/// Only two states exist: None at 0 and Bit0 at 1.
		/// </summary>
		None = 0,
		Bit0 = 1
	}
}
