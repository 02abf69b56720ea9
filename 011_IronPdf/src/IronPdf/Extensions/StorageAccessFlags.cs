using System;

namespace IronPdf.Extensions
{
	/// <summary>
	/// Read | Write gives 3; no member names that combination, so test bits individually.
	/// </summary>
	[Flags]
	internal enum StorageAccessFlags
	{
		Write = 2,
		None = 0,
		Read = 1
	}
}
