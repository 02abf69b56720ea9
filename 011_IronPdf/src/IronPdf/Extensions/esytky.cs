/*
 * Writes its own layout in place of the base sequence, skipping fieldWriter, the header switches
 * and njcpsy.
 */
using System.IO;

namespace IronPdf.Extensions
{
	internal sealed class esytky : esytkv
	{
		private static readonly byte[] trailerBytes;

		private static readonly byte[] prefixBytes;

		private static readonly byte[] falseBytes;

		private static readonly byte[] trueBytes;

		private readonly string text;

		private bool flag;

		/// <summary>
		/// A null value leaves text null, and that is then passed to iqoqrs when the field is
		/// written.
		/// </summary>
		public esytky(string value)
			: base((esytlb)null, new esytft())
		{
			if (value != null)
			{
				text = value;
			}
		}

		protected override void tkcdxw(Stream stream)
		{
		}

		protected override void tkcdxx(Stream stream)
		{
		}

		public void nfwujj(bool value)
		{
			flag = value;
		}

		/// <summary>
		/// Writes prefixBytes, ryutft, trueBytes or falseBytes depending on flag (set by nfwujj),
		/// ryutfs, the text through ryutgc, ryutfq, then trailerBytes. ryutgc is null from the
		/// constructor, so wlwrct must be called before this runs.
		/// </summary>
		public override void ykajhq(Stream stream)
		{
			stream.Write(prefixBytes, 0, prefixBytes.Length);
			stream.Write(ryutft, 0, ryutft.Length);
			if (flag)
			{
				stream.Write(trueBytes, 0, trueBytes.Length);
			}
			else
			{
				stream.Write(falseBytes, 0, falseBytes.Length);
			}
			stream.Write(ryutfs, 0, ryutfs.Length);
			ryutgc.iqoqrs(stream, text, true, false);
			stream.Write(ryutfq, 0, ryutfq.Length);
			stream.Write(trailerBytes, 0, trailerBytes.Length);
		}
	}
}
