/*
 * Field whose instruction part is one fixed byte run and whose nested part is empty, so the base
 * class writes only its own delimiters around that run.
 */
using System.IO;

namespace IronPdf.Extensions
{
	internal sealed class esytkw : esytkv
	{
		/// <summary>
		/// Decoded once per type and written unchanged each time tkcdxw runs.
		/// </summary>
		private static readonly byte[] instructionBytes = esytfq.qfjegd(esyylf.vnctqi(500077));

		public esytkw()
			: base(null)
		{
		}

		public esytkw(esytft format)
			: base(null, format)
		{
		}

		public esytkw(esytlb owner)
			: base(owner)
		{
		}

		public esytkw(esytlb owner, esytft format)
			: base(owner, format)
		{
		}

		protected override void tkcdxw(Stream stream)
		{
			stream.Write(instructionBytes, 0, instructionBytes.Length);
		}

		protected override void tkcdxx(Stream stream)
		{
		}
	}
}
