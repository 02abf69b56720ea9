/*
 * Writes a fixed header, tmkzsh.gokyhs and the source's whtsgd text through gokyic.gfbtco in
 * xlevnj, then delegates to a tmkzqd writer in xlevnk.
 */
using System.IO;

namespace IronPdf.Extensions
{
	internal sealed class tmkzsg : tmkzsh
	{
		private static readonly byte[] header = tmkznc.xjvbhw(tmlesr.cilcds(499784));

		private readonly tmkzqd contentWriter;

		private readonly string sourceText = string.Empty;

		public tmkzsg(tmkzsn owner, tmkzms source)
			: base(owner)
		{
			sourceText = source.whtsgd;
			// Built from the same source object, so the text and the written content come from one
			// input.
			contentWriter = new tmkzqd(owner, (tmkzoh)source);
		}

		protected override void xlevnj(Stream stream)
		{
			stream.Write(header, tmless.cilcdv(0), header.Length);
			stream.Write(tmkzsh.gokyhs, tmless.cilcdv(0), tmkzsh.gokyhs.Length);
			gokyic.gfbtco(stream, sourceText, tmless.cilcdv(2) != 0, tmless.cilcdv(2) != 0);
		}

		protected override void xlevnk(Stream stream)
		{
			contentWriter.yvsver(stream);
		}
	}
}
