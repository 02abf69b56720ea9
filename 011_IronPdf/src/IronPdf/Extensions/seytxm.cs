/*
 * Writes one fixed byte sequence, contentBytes, between the seytvi opening and closing markers;
 * seytxl calls its sxqufl for the children it holds.
 */
using System.IO;

namespace IronPdf.Extensions
{
	internal sealed class seytxm : seytvi, seytvg, seytvf, seytti
	{
		private static readonly byte[] contentBytes = seytsp.dvydvm(seyvvz.vgnykm("", 61374));

		public seytxm(seytya document)
			: base(document)
		{
		}

		/// <summary>
		/// Left empty; output goes only through sxqufl.
		/// </summary>
		public override void ydujlp(Stream stream)
		{
		}

		public void sxqufl(Stream stream)
		{
			stream.Write(seytvi.wvqvlt, seyvvw.vgnykc(0), seytvi.wvqvlt.Length);
			stream.Write(contentBytes, seyvvw.vgnykc(0), contentBytes.Length);
			stream.Write(seytvi.wvqvlq, seyvvw.vgnykc(0), seytvi.wvqvlq.Length);
		}
	}
}
