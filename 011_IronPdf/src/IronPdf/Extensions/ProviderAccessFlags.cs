/*
 * Read 1 and Write 2 flags; both together make 3, None is 0.
 */
using System;

namespace IronPdf.Extensions
{
	[Flags]
	internal enum ProviderAccessFlags
	{
		Write = 2,
		None = 0,
		Read = 1
	}
}
