/*
 * Field whose instruction part is a fixed byte run and whose nested part is always the same two
 * bytes, both written inside the base class's delimiters.
 */
using System.IO;

namespace IronPdf.Extensions
{
	internal sealed class esytkz : esytkv
	{
		private static readonly byte[] instructionBytes = esytfq.qfjegd(esyylf.vnctqi(501465));

		public esytkz()
			: base(null)
		{
		}

		public esytkz(esytft format)
			: base(null, format)
		{
		}

		public esytkz(esytlb owner)
			: base(owner)
		{
		}

		public esytkz(esytlb owner, esytft format)
			: base(owner, format)
		{
		}

		protected override void tkcdxw(Stream stream)
		{
			stream.Write(instructionBytes, 0, instructionBytes.Length);
		}

		protected override void tkcdxx(Stream stream)
		{
			// A new array on each call, so no shared buffer is exposed to the stream.
			byte[] array = new byte[2] { 99, 0 };
			stream.Write(array, 0, array.Length);
		}
	}
}
