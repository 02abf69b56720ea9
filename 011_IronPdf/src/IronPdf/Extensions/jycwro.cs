/*
 * Prepares a decoder, held in jhmmde, for each pass over its data. vsygml configures the decoder's
 * components before a pass, vsygmm ends a pass and advances the counter jhmmdf, and atzx exposes
 * the flag jhmmdg that vsygml sets and clears.
 */
namespace IronPdf.Extensions
{
	/// <summary>
	///	Prepares the decoder for each output pass.
	/// </summary>
	internal partial class jycwro
	{
		private jycwqn jhmmde;
		private int jhmmdf;
		private bool jhmmdg;
		private bool jhmmdh;
		private jycwry jhmmdi;
		private jycwry jhmmdj;

		public jycwro(jycwqn decoder)
		{
			jhmmde = decoder;
			vsygmn();
		}

		public void vsygml()
		{
			// The shown code sets this flag only where jhmmdj is chosen below, so this branch
			// follows such a call and clears the flag.
			if (jhmmdg)
			{
				jhmmdg = jydelg.pobmof(0) != 0;
				jhmmde.vamcwt.wfupgc(jydelg.pobmof(0) != 0);
				jhmmde.vamcwm.jetclm((jycwsi)jydelg.pobmof(2));
				jhmmde.vamcwk.njqcms((jycwsi)jydelg.pobmof(2));
			}
			else
			{
				// If neither jhmmdj's nor jhmmdi's conditions hold, eewmry is called instead.
				if (jhmmde.vamctx && jhmmde.vamcuk == null)
				{
					if (jhmmde.vamctz && jhmmde.vamcud)
					{
						jhmmde.vamcwt = jhmmdj;
						jhmmdg = jydelg.pobmof(1) != 0;
					}
					else if (jhmmde.vamcub)
					{
						jhmmde.vamcwt = jhmmdi;
					}
					else
					{
						jhmmde.eewmry((jycwqp)jydelg.pobmof(41));
					}
				}

				jhmmde.vamcwq.rwdosf();
				jhmmde.vamcwl.kmrrug();
				if (!jhmmde.vamctt)
				{
					jhmmde.vamcwr.ogqkuk();
					if (jhmmde.vamctx)
						jhmmde.vamcwt.wfupgc(jhmmdg);
					jhmmde.vamcwm.jetclm((jycwsi)(jhmmdg ? jydelg.pobmof(3) : jydelg.pobmof(0)));
					jhmmde.vamcwk.njqcms((jycwsi)jydelg.pobmof(0));
				}
			}

			if (jhmmde.vamcti == null)
				return;

			// The upper bound also depends on the flag, and when vamcts holds and auad() is false,
			// on vamcud.
			jhmmde.vamcti.yxumdt = jhmmdf;
			jhmmde.vamcti.yxumdu = jhmmdf + (jhmmdg ? jydelg.pobmof(2) : jydelg.pobmof(1));
			if (!jhmmde.vamcts)
				return;

			if (!jhmmde.vamcwn.auad())
				jhmmde.vamcti.yxumdu += jhmmde.vamcud ? jydelg.pobmof(2) : jydelg.pobmof(1);
		}

		public void vsygmm()
		{
			if (jhmmde.vamctx)
				jhmmde.vamcwt.wfupge();
			// vsygml reads this counter.
			jhmmdf += jydelg.pobmof(1);
		}

		public bool atzx() => jhmmdg;

		private void vsygmo()
		{
			// Entries up to the first bound hold their own index, and the rest hold one fixed
			// value.
			byte[] table = new byte[jydelg.pobmof(54)];
			int offset = jydelg.pobmof(171);
			jhmmde.vamcvt = table;
			jhmmde.vamcvu = offset;

			int i = jydelg.pobmof(0);
			while (i <= jydelg.pobmof(25))
			{
				table[offset + i] = (byte)i;
				i += jydelg.pobmof(1);
			}
			while (i < jydelg.pobmof(57))
			{
				table[offset + i] = (byte)jydelg.pobmof(25);
				i += jydelg.pobmof(1);
			}
		}
	}
}
