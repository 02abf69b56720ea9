/*
 * Variant of the base group with a fixed instruction chunk and a result part of the single byte
 * 102.
 */
using System.IO;
namespace IronPdf.Extensions
{
	internal class kblima : kblilw
	{
		private static readonly byte[] instructionBytes = kbligr.yix(kbljmn.uemyro("<", 60247));
		public kblima()
			: base(null)
		{
		}
		public kblima(kbligu format)
			: base(null, format)
		{
		}
		public kblima(kblimc writer)
			: base(writer)
		{
		}
		public kblima(kblimc writer, kbligu format)
			: base(writer, format)
		{
		}
		protected override void qwwvwg(Stream stream)
		{
			stream.Write(instructionBytes, 0, instructionBytes.Length);
		}
		protected override void qwwvwh(Stream stream)
		{
			// A new one-byte array is allocated on every call.
			byte[] array = new byte[1] { 102 };
			stream.Write(array, 0, array.Length);
		}
	}
}
