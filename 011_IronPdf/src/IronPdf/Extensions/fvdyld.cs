/*
 * Writes a paragraph as fixed header bytes, the shared fvdyle.pgnowk bytes and the paragraph text,
 * and hands the remaining output to an fvdyja writer built from the same context and paragraph.
 */
using System.IO;

namespace IronPdf.Extensions
{
	internal sealed class fvdyld : fvdyle
	{
		private static readonly byte[] headerBytes = fvdyfz.xkbtls(fvedlo.igfdbp(506810));

		private readonly fvdyja contentWriter;

		private readonly string text = string.Empty;

		public fvdyld(fvdylk context, fvdyfp paragraph)
			: base(context)
		{
			text = paragraph.akffjz;
			contentWriter = new fvdyja(context, paragraph);
		}

		protected override void xqdrio(Stream stream)
		{
			stream.Write(headerBytes, 0, headerBytes.Length);
			stream.Write(fvdyle.pgnowk, 0, fvdyle.pgnowk.Length);
			pgnowu.neyfcm(stream, text, true, true);
		}

		protected override void xqdrip(Stream stream)
		{
			contentWriter.yprnwy(stream);
		}
	}
}
