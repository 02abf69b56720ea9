/*
 * Opens a buffered file stream on a new temporary file, whose path is kept in rsatfr, and hands it
 * out through whjfod.
 */
using System.IO;

namespace IronPdf.Extensions
{
	internal class kblimo : kbliml
	{
		private readonly string rsatfr;

		private readonly BufferedStream rsatfq;

		public kblimo()
		{
			rsatfr = Path.GetTempFileName();
			rsatfq = new BufferedStream(new FileStream(rsatfr, (FileMode)kbljmm.ohbdnm(5)));
		}

		public Stream whjfod()
		{
			return rsatfq;
		}
	}
}
