/*
 * Variant of the base group whose instruction part is a single fixed byte chunk and whose result
 * part is empty.
 */
using System.IO;
namespace IronPdf.Extensions
{
	internal class kblilx : kblilw
	{
		private static readonly byte[] instructionBytes = kbligr.yix(kbljmn.uemyro("<", 58023));
		/// <summary>
		/// Constructors without a writer pass null; a writer can be supplied later through yceynn.
		/// </summary>
		public kblilx()
			: base(null)
		{
		}
		public kblilx(kbligu format)
			: base(null, format)
		{
		}
		public kblilx(kblimc writer)
			: base(writer)
		{
		}
		public kblilx(kblimc writer, kbligu format)
			: base(writer, format)
		{
		}
		protected override void qwwvwg(Stream stream)
		{
			stream.Write(instructionBytes, 0, instructionBytes.Length);
		}
		protected override void qwwvwh(Stream stream)
		{
		}
	}
}
