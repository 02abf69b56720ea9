/*
 * Derives from kblijk rather than kblilw. Its ywdgql writes nothing, and xnckny writes a header
 * chunk, a separator chunk, the bytes from cvudhc(66), and then output from jxqbiv.
 */
using System.IO;
namespace IronPdf.Extensions
{
	internal class kblimb : kblijk, kbliji, kblijh, kblihk
	{
		private static readonly byte[] headerBytes = kbligr.yix(kbljmn.uemyro("<", 57756));
		private static readonly byte[] separatorBytes = kbligr.yix(kbljmn.uemyro("<", 62852));
		public kblimb(kblimc writer)
			: base(writer)
		{
		}
		/// <summary>
		/// Overridden as a no-op, so output comes only from an explicit call to xnckny.
		/// </summary>
		public override void ywdgql(Stream stream)
		{
		}
		public virtual void xnckny(Stream stream)
		{
			stream.Write(headerBytes, 0, headerBytes.Length);
			stream.Write(separatorBytes, 0, separatorBytes.Length);
			byte[] array = cvudhc(66);
			stream.Write(array, 0, array.Length);
			jxqbiv.vwfbvf(stream);
		}
	}
}
