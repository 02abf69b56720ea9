/*
 * Collects entries in insertion order and writes them as one block. The block holds a separator,
 * the startxref text and each entry's own serialization. An optional line follows with bytes from
 * emvoaj.yfp().yfx() and then %%EOF. The block ends with a closing separator and a final
 * emvoaj.kttgsg call.
 */
using System.Collections;
using System.IO;

namespace IronPdf.Extensions
{
	internal sealed class jbyzir : jbyzfu
	{
		private static readonly byte[] leadBytes = jbyzdb.ybs(" startxref");

		private static readonly byte[] extraValueBytes = jbyzdb.ybs("%%EOF");

		private readonly ArrayList entries;

		public jbyzir(jbyzim owner)
			: base(owner)
		{
			entries = new ArrayList();
		}

		public void xmjnvl(jbyziq entry)
		{
			entries.Add(entry);
		}

		public override void yuldfs(Stream stream)
		{
			stream.Write(jbyzfu.emvoai, 0, jbyzfu.emvoai.Length);
			stream.Write(leadBytes, 0, leadBytes.Length);
			for (int i = 0; i < entries.Count; i++)
			{
				((jbyziq)entries[i]).yuldfs(stream);
			}
			// The optional line is written only when emvoaj.yfp().ygf() is true; otherwise only
			// the closing separator follows the entries.
			if (emvoaj.yfp().ygf())
			{
				stream.Write(jbyzfu.emvoai, 0, jbyzfu.emvoai.Length);
				byte[] array = emvoaj.yfp().yfx();
				stream.Write(array, 0, array.Length);
				stream.Write(jbyzfu.emvoah, 0, jbyzfu.emvoah.Length);
				stream.Write(extraValueBytes, 0, extraValueBytes.Length);
				stream.Write(jbyzfu.emvoaf, 0, jbyzfu.emvoaf.Length);
			}
			stream.Write(jbyzfu.emvoaf, 0, jbyzfu.emvoaf.Length);
			emvoaj.kttgsg(stream);
		}
	}
}
