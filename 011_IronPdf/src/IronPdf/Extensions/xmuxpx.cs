/*
 * Writer for xmuxms structures that emits three delimited segments: a number from the context's
 * ykidnz, then the structure's bpnlxs text, then its bpnlxr text. Each segment is framed by the
 * base class's one-byte tokens and starts with its own fixed byte run.
 */
using System.IO;

namespace IronPdf.Extensions
{
	internal sealed class xmuxpx : xmuxpu
	{
		private static readonly byte[] tailBytes;
		private static readonly byte[] middleBytes;
		private static readonly byte[] leadBytes;

		private readonly string keyName = string.Empty;
        private readonly string referenceName = string.Empty;

        public xmuxpx(xmuxsm context, xmuxms cop) : base(context)
		{
            referenceName = cop.bpnlxs;
			keyName = cop.bpnlxr;
		}

		public override void yladgd(Stream stream)
		{
			stream.Write(jnqdvi, 0, jnqdvi.Length);
			stream.Write(leadBytes, 0, leadBytes.Length);
			stream.Write(jnqdvh, 0, jnqdvh.Length);

            // ykidnz is read at write time, so the number reflects the context when yladgd runs,
            // not when the writer was built.
            byte[] x = cqkgbn(jnqdvj.ykidnz());
            stream.Write(x, 0, x.Length);

			stream.Write(jnqdvf, 0, jnqdvf.Length);
			stream.Write(jnqdvi, 0, jnqdvi.Length);
			stream.Write(middleBytes, 0, middleBytes.Length);
			stream.Write(jnqdvh, 0, jnqdvh.Length);

			byte[] key_name = xmuxnb.aygais(referenceName);
			stream.Write(key_name, 0, key_name.Length);

			stream.Write(jnqdvf, 0, jnqdvf.Length);
			stream.Write(jnqdvi, 0, jnqdvi.Length);
			// Only the third segment adds xmuxqc.jnqdwd after its lead run.
			stream.Write(tailBytes, 0, tailBytes.Length);
			stream.Write(xmuxqc.jnqdwd, 0, xmuxqc.jnqdwd.Length);
			stream.Write(jnqdvh, 0, jnqdvh.Length);

			key_name = xmuxnb.aygais(keyName);
			stream.Write(key_name, 0, key_name.Length);

			stream.Write(jnqdvf, 0, jnqdvf.Length);
		}
	}
}
