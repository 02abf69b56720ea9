using System;

namespace IronPdf.Extensions
{
	/// <summary>
	/// Read | Write is 3 with no name; test each bit with a mask.
	/// </summary>
	[Flags]
	internal enum StoreAccessFlags
	{
		Write = 2,
		None = 0,
		Read = 1
	}
}
