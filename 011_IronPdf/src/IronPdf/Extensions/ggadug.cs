/*
 * Extends the ggadts cipher with a single accepted key length and an extra setup step. That step
 * replaces eight words of mnsgpx with values derived from a core run of ggadts.qhwtgr over IV
 * words, and then loads a further IV range.
 */
using System;
namespace IronPdf.Extensions
{
	internal class ggadug : ggadts
	{
		public override string ytkily
		{
			get
			{
				return ggakdc.aibjvo(93428);
			}
		}

		protected override int kqdtyu
		{
			get
			{
				return ggakdd.aibjvo(84);
			}
		}

		protected override void xfnalm(byte[] keyBytes, byte[] ivBytes)
		{
			if (keyBytes == null)
			{
				throw new ArgumentException(this.ytkily + ggakdc.aibjvo(93391));
			}
			int num = keyBytes.Length;
			// Keys of any other length are rejected, and both rejections put ytkily at the front
			// of the message.
			if (num != ggakdd.aibjvo(36))
			{
				throw new ArgumentException(this.ytkily + ggakdc.aibjvo(93348));
			}
			base.xfnalm(keyBytes, ivBytes);
			// This runs after the base setup, so the IV words copied here overwrite what the base
			// placed in mnsgpx.
			ggaddj.fltlov(ivBytes, ggakdd.aibjvo(4), this.mnsgpx, ggakdd.aibjvo(4), ggakdd.aibjvo(2));
			uint[] coreOutput = new uint[this.mnsgpx.Length];
			ggadts.qhwtgr(ggakdd.aibjvo(39), this.mnsgpx, coreOutput);
			// Each of these eight lines stores a core output word minus an input word; uint
			// subtraction wraps in an unchecked context.
			this.mnsgpx[ggakdd.aibjvo(1)] = coreOutput[ggakdd.aibjvo(0)] - this.mnsgpx[ggakdd.aibjvo(0)];
			this.mnsgpx[ggakdd.aibjvo(2)] = coreOutput[ggakdd.aibjvo(26)] - this.mnsgpx[ggakdd.aibjvo(26)];
			this.mnsgpx[ggakdd.aibjvo(3)] = coreOutput[ggakdd.aibjvo(14)] - this.mnsgpx[ggakdd.aibjvo(14)];
			this.mnsgpx[ggakdd.aibjvo(13)] = coreOutput[ggakdd.aibjvo(44)] - this.mnsgpx[ggakdd.aibjvo(44)];
			this.mnsgpx[ggakdd.aibjvo(76)] = coreOutput[ggakdd.aibjvo(32)] - this.mnsgpx[ggakdd.aibjvo(32)];
			this.mnsgpx[ggakdd.aibjvo(77)] = coreOutput[ggakdd.aibjvo(33)] - this.mnsgpx[ggakdd.aibjvo(33)];
			this.mnsgpx[ggakdd.aibjvo(78)] = coreOutput[ggakdd.aibjvo(4)] - this.mnsgpx[ggakdd.aibjvo(4)];
			this.mnsgpx[ggakdd.aibjvo(79)] = coreOutput[ggakdd.aibjvo(31)] - this.mnsgpx[ggakdd.aibjvo(31)];
			// This further IV range is loaded only after the differences are computed, so it
			// cannot affect them.
			ggaddj.fltlov(ivBytes, ggakdd.aibjvo(35), this.mnsgpx, ggakdd.aibjvo(32), ggakdd.aibjvo(2));
		}
	}
}
