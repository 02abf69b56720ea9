/*
 * Writes one fixed-key entry: the opening marker bjrfuu, keyBytes, the separator bjrfut, the
 * encoded text of mumdth.xdkkgj and the closing marker bjrfur, then passes the stream to
 * bjrfuv.lysxmr.
 */
using System.IO;

namespace IronPdf.Extensions
{
	internal sealed class mumdyx : mumdwc
	{
		private static readonly byte[] keyBytes = mumdtj.vqkxrf(mumfwt.eyypbu("", 62208));

		public mumdyx(mumdyu owner)
			: base(owner)
		{
		}

		public override void xtysvf(Stream stream)
		{
			stream.Write(mumdwc.bjrfuu, mumfwq.eyypbk(0), mumdwc.bjrfuu.Length);
			stream.Write(keyBytes, mumfwq.eyypbk(0), keyBytes.Length);
			stream.Write(mumdwc.bjrfut, mumfwq.eyypbk(0), mumdwc.bjrfut.Length);
			byte[] array = mumdtj.vqkxrf(mumdth.xdkkgj);
			stream.Write(array, mumfwq.eyypbk(0), array.Length);
			stream.Write(mumdwc.bjrfur, mumfwq.eyypbk(0), mumdwc.bjrfur.Length);
			bjrfuv.lysxmr(stream);
		}
	}
}
