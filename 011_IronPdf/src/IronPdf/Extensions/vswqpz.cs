/*
 * An entry that reads from its volume's stream: each open seeks to the entry offset and, when
 * nfgxjg.dxnpea is set, wraps the stream in vswqnq with the stored key.
 */
using System.IO;

namespace IronPdf.Extensions
{
	internal class vswqpz : vswqns
	{
		internal vswqpz(vswqoq context, vswqoa descriptor, Stream stream, string key) : base(context, descriptor)
		{
			this.stream = stream;
			this.key = key;
		}

		internal override Stream xjkfuz()
		{
			this.stream.Position = nfgxjg.dxnpei;
			if (nfgxjg.dxnpea != null)
			{
				return new vswqnq(this.stream, this.key, nfgxjg.dxnpea);
			}
			return this.stream;
		}

		internal override string vwdrod
		{
			get
			{
				return vswqqi.ymnhmw("", 58043) + nfgxjg.dxnpef;
			}
		}

		private readonly Stream stream;

		private readonly string key;
	}
}
