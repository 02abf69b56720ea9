/*
 * Holds five integer constants: two are 0, and the others are 2, 3 and 4.
 */
using IronSoftware.Pdf.Extensions;
using IronSoftware.Pdf.IO;
using IronSoftware.Pdf.Xref;
using IronSoftware.Pdf.Xref.Properties;

namespace IronPdf.Extensions
{
	internal sealed class jyczjb
	{
		public const int icmwwx = 0;

		public const int icmwwy = 0;

		public const int icmwwz = 2;

		public const int icmwxa = 3;

		public const int icmwxb = 4;
	}
}
