/*
 * Writes a text group: tkcdxw emits a fixed header, the inherited ryutfs bytes and the text taken
 * from afxe, while tkcdxx delegates body output to an esytir built from the same arguments.
 */
using System.IO;

namespace IronPdf.Extensions
{
	internal sealed class esytku : esytkv
	{
		private static readonly byte[] groupHeader = esytfq.qfjegd(esyylf.vnctqi(500147));

		private readonly esytir contentWriter;

		private readonly string text = string.Empty;

		public esytku(esytlb afxd, esytfg afxe)
			: base(afxd)
		{
			text = afxe.cdrbgp;
			contentWriter = new esytir(afxd, afxe);
		}

		protected override void tkcdxw(Stream chyv)
		{
			chyv.Write(groupHeader, 0, groupHeader.Length);
			chyv.Write(esytkv.ryutfs, 0, esytkv.ryutfs.Length);
			ryutgc.iqoqrs(chyv, text, true, true);
		}

		protected override void tkcdxx(Stream chzb)
		{
			contentWriter.ykajhq(chzb);
		}
	}
}
