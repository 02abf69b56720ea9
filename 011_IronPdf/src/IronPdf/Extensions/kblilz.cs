/*
 * Variant that replaces the base ywdgql sequence entirely. It writes an opening chunk, the xfhqxz
 * marker, one of two option chunks, the xfhqxy separator, the stored text through the writer,
 * xfhqxw, and a closing chunk. The base flags, the kblikd helper and both hooks play no part in
 * its output.
 */
using System.IO;
namespace IronPdf.Extensions
{
	internal class kblilz : kblilw
	{
		private static readonly byte[] closingBytes = kbligr.yix(kbljmn.uemyro("<", 61098));
		private static readonly byte[] openingBytes = kbligr.yix(kbljmn.uemyro("<", 60863));
		private static readonly byte[] defaultOptionBytes = kbligr.yix(kbljmn.uemyro("<", 61167));
		private static readonly byte[] alternateOptionBytes = kbligr.yix(kbljmn.uemyro("<", 63621));
		private readonly string text;
		private bool useAlternateOption;
		public kblilz(string value)
			: base(null, new kbligu())
		{
			// A null value leaves text null, and that null is later passed to vwfbvf unchanged.
			if (value == null)
			{
				return;
			}
			text = value;
		}
		protected override void qwwvwg(Stream stream)
		{
		}
		protected override void qwwvwh(Stream stream)
		{
		}
		public void dqxkpj(bool value)
		{
			useAlternateOption = value;
		}
		/// <summary>
		/// A writer must be set through yceynn before this call, since the constructor passes null.
		/// </summary>
		public override void ywdgql(Stream stream)
		{
			stream.Write(openingBytes, 0, openingBytes.Length);
			stream.Write(kblilw.xfhqxz, 0, kblilw.xfhqxz.Length);
			// dqxkpj(true) selects alternateOptionBytes; the default false selects
			// defaultOptionBytes.
			if (useAlternateOption)
			{
				stream.Write(alternateOptionBytes, 0, alternateOptionBytes.Length);
			}
			else
			{
				stream.Write(defaultOptionBytes, 0, defaultOptionBytes.Length);
			}
			stream.Write(kblilw.xfhqxy, 0, kblilw.xfhqxy.Length);
			xfhqyi.vwfbvf(stream, text, true, false);
			stream.Write(kblilw.xfhqxw, 0, kblilw.xfhqxw.Length);
			stream.Write(closingBytes, 0, closingBytes.Length);
		}
		static kblilz()
		{
		}
	}
}
