/*
 * Derives from wwbjzr rather than wwbkcd, and its ytfqff writes nothing, leaving the stream
 * unchanged.
 */
using System.IO;

namespace IronPdf.Extensions
{
	internal class wwbkci : wwbjzr, wwbjzp, wwbjzo, wwbjxr
	{
		private static readonly byte[] firstBytes = wwbjwy.avcj(wwbpcs.dulxbi(315167));

		private static readonly byte[] secondBytes = wwbjwy.avcj(wwbpcs.dulxbi(315157));

		public wwbkci(wwbkcj content)
			: base(content)
		{
		}

		public override void ytfqff(Stream output)
		{
		}
	}
}
