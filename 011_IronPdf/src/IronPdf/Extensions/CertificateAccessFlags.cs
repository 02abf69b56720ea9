/*
 * Read (1) and Write (2) flags; together they make 3, with None as 0.
 */
using System;

namespace IronPdf.Extensions
{
	[Flags]
	internal enum CertificateAccessFlags
	{
		Write = 2,
		None = 0,
		Read = 1
	}
}
