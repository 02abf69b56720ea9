/*
 * Keeps per-step state for a seyqty. A counter advances in eoelwi, a flag is toggled in eoelwh,
 * and eoelwl builds a lookup table. eoelwh switches the seyqty's irgcqj between two stored seyqvj
 * values, drives its subobjects, and writes the counter into irgcmy's range fields.
 */
namespace IronPdf.Extensions
{
	internal sealed partial class seyquz
	{
		private seyqty ibbmrz;
		/// <summary>
		/// Step counter, advanced by eoelwi and copied into irgcmy by eoelwh.
		/// </summary>
		private int ibbmsa;
		/// <summary>
		/// Set when the ibbmse path is chosen and cleared on the next eoelwh call, so the two
		/// branches alternate.
		/// </summary>
		private bool ibbmsb;
		private bool ibbmsc;
		private seyqvj ibbmsd;
		private seyqvj ibbmse;
		public seyquz(seyqty dwt)
		{
			ibbmrz = dwt;
			eoelwk();
		}
		public void eoelwh()
		{
			// Second call after the flag was set: clears it and passes the cleared state to
			// irgcqj, irgcqc and irgcqa.
			if (ibbmsb)
			{
				ibbmsb = seyvvw.vgnykc(0) != 0;
				ibbmrz.irgcqj.myvmmz(seyvvw.vgnykc(0) != 0);
				ibbmrz.irgcqc.qwmlnp((seyqvs)seyvvw.vgnykc(6));
				ibbmrz.irgcqa.phxvtq((seyqvs)seyvvw.vgnykc(6));
			}
			else
			{
				if (ibbmrz.irgcnn && ibbmrz.irgcoa == null)
				{
					// ibbmse is used only when both irgcnp and irgcnt hold. Otherwise ibbmsd is
					// used if irgcnr holds, and if neither applies the condition is reported
					// through wamoku.
					if (ibbmrz.irgcnp && ibbmrz.irgcnt)
					{
						ibbmrz.irgcqj = ibbmse;
						ibbmsb = seyvvw.vgnykc(1) != 0;
					}
					else if (ibbmrz.irgcnr)
					{
						ibbmrz.irgcqj = ibbmsd;
					}
					else
					{
						ibbmrz.wamoku((seyqua)seyvvw.vgnykc(42));
					}
				}
				ibbmrz.irgcqg.cdsvii();
				ibbmrz.irgcqb.umsaem();
				if (!ibbmrz.irgcnj)
				{
					ibbmrz.irgcqh.occexj();
					if (ibbmrz.irgcnn)
					{
						ibbmrz.irgcqj.myvmmz(ibbmsb);
					}
					ibbmrz.irgcqc.qwmlnp((seyqvs)(ibbmsb ? seyvvw.vgnykc(7) : seyvvw.vgnykc(0)));
					ibbmrz.irgcqa.phxvtq((seyqvs)seyvvw.vgnykc(0));
				}
			}
			if (ibbmrz.irgcmy != null)
			{
				ibbmrz.irgcmy.iskixf = ibbmsa;
				// The end field is the start counter plus a step whose size depends on whether the
				// flag is set.
				ibbmrz.irgcmy.iskixg = ibbmsa + (ibbmsb ? seyvvw.vgnykc(6) : seyvvw.vgnykc(1));
				if (ibbmrz.irgcni && !ibbmrz.irgcqd.grotfb())
				{
					ibbmrz.irgcmy.iskixg += (ibbmrz.irgcnt ? seyvvw.vgnykc(6) : seyvvw.vgnykc(1));
				}
			}
		}
		public void eoelwi()
		{
			if (ibbmrz.irgcnn)
			{
				ibbmrz.irgcqj.myvmnb();
			}
			ibbmsa += seyvvw.vgnykc(1);
		}
		public bool eoelwj()
		{
			return ibbmsb;
		}
		/// <summary>
		/// Allocates the table and publishes it to irgcpj with irgcpk as its base offset. Entries
		/// from that offset hold their own index up to vgnykc(28), and every later entry repeats
		/// the value vgnykc(28).
		/// </summary>
		private void eoelwl()
		{
			byte[] array = new byte[seyvvw.vgnykc(53)];
			int num2 = seyvvw.vgnykc(0);
			int num = seyvvw.vgnykc(319);
			ibbmrz.irgcpj = array;
			ibbmrz.irgcpk = num;
			while (num2 <= seyvvw.vgnykc(28))
			{
				array[num + num2] = (byte)num2;
				num2 += seyvvw.vgnykc(1);
			}
			while (num2 < seyvvw.vgnykc(56))
			{
				array[num + num2] = (byte)seyvvw.vgnykc(28);
				num2 += seyvvw.vgnykc(1);
			}
		}
	}
}
