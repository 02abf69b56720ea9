/*
 * Four access bits; AllAccess (0xF) combines Read, Write, Append and PathDiscovery.
 */
using System;

namespace IronPdf.Extensions
{
	[Flags]
	internal enum FileAccessFlags
	{
		Write = 2,
		AllAccess = 0xF,
		Read = 1,
		PathDiscovery = 8,
		NoAccess = 0,
		Append = 4
	}
}
