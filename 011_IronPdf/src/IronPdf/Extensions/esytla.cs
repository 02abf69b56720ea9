/*
 * Element whose standard write, ykajhq, outputs nothing; its content is written only through
 * ykajhr.
 */
using System.IO;

namespace IronPdf.Extensions
{
	internal sealed class esytla : esytij, esytih, esytig, esytgj
	{
		private static readonly byte[] startBytes = esytfq.qfjegd(esyylf.vnctqi(501493));

		private static readonly byte[] secondBytes = esytfq.qfjegd(esyylf.vnctqi(501491));

		public esytla(esytlb owner)
			: base(owner)
		{
		}

		public override void ykajhq(Stream stream)
		{
		}

		/// <summary>
		/// Writes startBytes, then secondBytes, then the bytes jyiclm returns for
		/// esyylg.vnctql(59), and finally hands the stream to ovfogs.iqoqsa, in that order.
		/// </summary>
		public void ykajhr(Stream stream)
		{
			stream.Write(startBytes, 0, startBytes.Length);
			stream.Write(secondBytes, 0, secondBytes.Length);
			byte[] array = jyiclm(esyylg.vnctql(59));
			stream.Write(array, 0, array.Length);
			ovfogs.iqoqsa(stream);
		}
	}
}
