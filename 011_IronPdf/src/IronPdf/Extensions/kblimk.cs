/*
 * Writes a byte sequence to a stream, with the parts chosen by flags and a mode read from
 * jxqbiv.ynv(). The ywdgql override writes nothing, so all output comes from xnckny.
 */
using System.IO;

namespace IronPdf.Extensions
{
	internal class kblimk : kblijk
	{
		public kblimk(kblimc mzk) : base(mzk)
		{
		}

		public override void ywdgql(Stream vvk)
		{
		}

		public virtual void xnckny(Stream vwa)
		{
			if (jxqbiv.ynv().yol())
			{
				int mode = jxqbiv.ynv().cyaaic();
				// A mode equal to the kbljmm.ohbdnm(7) value writes two arrays. Any other mode is
				// offset and matched against cases 0, 1 and 3, and a value matching none of them
				// writes nothing at this step.
				if (mode == kbljmm.ohbdnm(7))
				{
					vwa.Write(jxqbvo, kbljmm.ohbdnm(0), jxqbvo.Length);
					vwa.Write(jxqbvt, kbljmm.ohbdnm(0), jxqbvt.Length);
				}
				else
				{
					switch (mode - kbljmm.ohbdnm(1))
					{
					case 0:
						vwa.Write(jxqbvu, kbljmm.ohbdnm(0), jxqbvu.Length);
						break;
					case 1:
						vwa.Write(jxqbvo, kbljmm.ohbdnm(0), jxqbvo.Length);
						break;
					case 3:
						vwa.Write(jxqbvq, kbljmm.ohbdnm(0), jxqbvq.Length);
						break;
					}
				}
				vwa.Write(jxqbvp, kbljmm.ohbdnm(0), jxqbvp.Length);
				vwa.Write(jxqbvr, kbljmm.ohbdnm(0), jxqbvr.Length);
				vwa.WriteByte((byte)kbljmm.ohbdnm(102));
				byte[] array = jxqbiv.ynv().yog();
				vwa.Write(array, kbljmm.ohbdnm(0), array.Length);
			}
			// This flag is checked separately from yol(), so both sections, one of them or neither
			// may be written, and they always come in this order.
			if (jxqbiv.ynv().yoe())
			{
				vwa.Write(jxqbvs, kbljmm.ohbdnm(0), jxqbvs.Length);
				vwa.Write(kblijk.jxqbit, kbljmm.ohbdnm(0), kblijk.jxqbit.Length);
			}
		}

		private static readonly byte[] jxqbvo;
		private static readonly byte[] jxqbvp;
		private static readonly byte[] jxqbvq;
		private static readonly byte[] jxqbvr;
		private static readonly byte[] jxqbvs;
		private static readonly byte[] jxqbvt;
		private static readonly byte[] jxqbvu;
	}
}
