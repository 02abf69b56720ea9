/*
 * Read 1 and Write 2 flags; combined they give 3, with None 0.
 */
using System;

namespace IronPdf.Extensions
{
	[Flags]
	internal enum KeyAccessFlags
	{
		Read = 1,
		None = 0,
		Write = 2
	}
}
