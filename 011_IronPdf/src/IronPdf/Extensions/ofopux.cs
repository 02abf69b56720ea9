/*
 * Runs output passes: uwdqlo starts each pass and uwdqlp ends it, adding one to rhtbln. uwdqlo
 * picks a two-pass or single-pass quantizer, sets up the stages held by the shared rhtblm object
 * and reports pass counts to rhtblm.hrxdrs if present. A two-pass quantizer first runs a dummy
 * pass flagged by rhtblo.
 */
namespace IronPdf.Extensions
{
	/// <summary>
	/// Controls the output passes of image decompression.
	/// </summary>
	internal partial class ofopux
	{
		/// <summary>
		/// Number of output passes finished so far
		/// </summary>
		private int rhtbln;

		/// <summary>
		/// True while a dummy pass for two-pass color quantization runs
		/// </summary>
		private bool rhtblo;

		private bool rhtblp;

		/// <summary>
		/// Quantizer selected for single-pass output
		/// </summary>
		private ofopvh rhtblq;

		/// <summary>
		/// Quantizer selected for two-pass output
		/// </summary>
		private ofopvh rhtblr;

		public ofopux(ofopua uf)
		{
			rhtblm = uf;
			uwdqlq();
		}

		public void uwdqlo()
		{
			if (rhtblo)
			{
				// After the dummy pass, the flag is cleared and the stages are reset for the real
				// pass.
				rhtblo = ofoxdg.ryfcoj(0) != 0;
				rhtblm.hrxdvd.pgmtup(ofoxdg.ryfcoj(0) != 0);
				rhtblm.hrxduw.egbnah(ofoxdg.ryfcoj(7));
				rhtblm.hrxduu.pgmqpl(ofoxdg.ryfcoj(7));
			}
			else
			{
				if (rhtblm.hrxdsh && rhtblm.hrxdsu == null)
				{
					// Two-pass is chosen when both flags hold, and it needs the dummy pass first.
					if (rhtblm.hrxdsj && rhtblm.hrxdsn)
					{
						rhtblm.hrxdvd = rhtblr;
						rhtblo = ofoxdg.ryfcoj(1) != 0;
					}
					else if (rhtblm.hrxdsl)
					{
						rhtblm.hrxdvd = rhtblq;
					}
					else
					{
						rhtblm.muapyj(ofoxdg.ryfcoj(44));
					}
				}
				rhtblm.hrxdva.wxskgv();
				rhtblm.hrxduv.ltepmz();
				if (!rhtblm.hrxdsd)
				{
					rhtblm.hrxdvb.readsx();
					if (rhtblm.hrxdsh)
					{
						rhtblm.hrxdvd.pgmtup(rhtblo);
					}
					rhtblm.hrxduw.egbnah(rhtblo ? ofoxdg.ryfcoj(18) : ofoxdg.ryfcoj(0));
					rhtblm.hrxduu.pgmqpl(ofoxdg.ryfcoj(0));
				}
			}
			if (rhtblm.hrxdrs == null)
			{
				return;
			}
			rhtblm.hrxdrs.ddvsyj = rhtbln;
			// The expected total grows by a larger step while a dummy pass is pending.
			rhtblm.hrxdrs.ddvsyk = rhtbln + (rhtblo ? ofoxdg.ryfcoj(7) : ofoxdg.ryfcoj(1));
			if (rhtblm.hrxdsc && !rhtblm.hrxdux.atxx())
			{
				rhtblm.hrxdrs.ddvsyk += rhtblm.hrxdsn ? ofoxdg.ryfcoj(7) : ofoxdg.ryfcoj(1);
			}
		}

		public void uwdqlp()
		{
			if (rhtblm.hrxdsh)
			{
				rhtblm.hrxdvd.pgmtur();
			}
			rhtbln += ofoxdg.ryfcoj(1);
		}

		public bool atxr()
		{
			return rhtblo;
		}

		private void uwdqlr()
		{
			byte[] table = new byte[ofoxdg.ryfcoj(52)];
			int offset = ofoxdg.ryfcoj(171);
			int i = ofoxdg.ryfcoj(0);
			rhtblm.hrxdud = table;
			rhtblm.hrxdue = offset;
			// Entries up to the bound map to themselves; the second loop fills the rest with that
			// bound, so indexes past it clamp.
			for (; i <= ofoxdg.ryfcoj(25); i += ofoxdg.ryfcoj(1))
			{
				table[offset + i] = (byte)i;
			}
			for (; i < ofoxdg.ryfcoj(57); i += ofoxdg.ryfcoj(1))
			{
				table[offset + i] = (byte)ofoxdg.ryfcoj(25);
			}
		}
	}
}
