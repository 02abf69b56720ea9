/*
 * Coordinates the decompressor's output passes: uyjfol sets up a pass, uyjfom closes it and
 * advances passNumber, and uyjfon reports whether the current pass is the dummy one. Choosing the
 * two-pass quantizer marks the first pass as dummy. The next uyjfol call then clears that flag and
 * resets the quantizer and the khrfxo and khrfxm modes.
 */
namespace IronPdf.Extensions
{
    internal sealed partial class vswlph
	{

		private vswlog decompressor;

		private int passNumber;

		private bool isDummyPass;

		private bool usingMergedUpsample;

		private vswlpr onePassQuantizer;

		private vswlpr twoPassQuantizer;

		public vswlph(vswlog decompressor)
		{
			this.decompressor = decompressor;
			uyjfoo();
		}

		public void uyjfol()
		{
			if (isDummyPass)
			{
				isDummyPass = (vswqqf.ymnhmm(0) != 0);
				decompressor.khrfxv.ykbnra(vswqqf.ymnhmm(0) != 0);
				decompressor.khrfxo.cnakgf((vswlqb)vswqqf.ymnhmm(6));
				decompressor.khrfxm.smilvf((vswlqb)vswqqf.ymnhmm(6));
			}
			else
			{
				// The two-pass quantizer needs khrfvb and khrfvf and starts a dummy pass;
				// otherwise the one-pass one needs khrfvd, and failing both, jaodby is called.
				if (decompressor.khrfuz && decompressor.khrfvm == null)
				{
					if (decompressor.khrfvb && decompressor.khrfvf)
					{
						decompressor.khrfxv = twoPassQuantizer;
						isDummyPass = (vswqqf.ymnhmm(1) != 0);
					}
					else if (decompressor.khrfvd)
					{
						decompressor.khrfxv = onePassQuantizer;
					}
					else
					{
						decompressor.jaodby((vswloi)vswqqf.ymnhmm(42));
					}
				}
				decompressor.khrfxs.dupnyv();
				decompressor.khrfxn.mmwwsp();
				if (!decompressor.khrfuv)
				{
					decompressor.khrfxt.smnyan();
					if (decompressor.khrfuz)
					{
						decompressor.khrfxv.ykbnra(isDummyPass);
					}
					decompressor.khrfxo.cnakgf((vswlqb)(isDummyPass ? vswqqf.ymnhmm(7) : vswqqf.ymnhmm(0)));
					decompressor.khrfxm.smilvf((vswlqb)vswqqf.ymnhmm(0));
				}
			}
			if (decompressor.khrfuk != null)
			{
				decompressor.khrfuk.eywcjf = passNumber;
				// The end bound takes a different step for a dummy pass and grows again when
				// khrfuu holds and khrfxp.xuxfqg returns false.
				decompressor.khrfuk.eywcjg = passNumber + (isDummyPass ? vswqqf.ymnhmm(6) : vswqqf.ymnhmm(1));
				if (decompressor.khrfuu && !decompressor.khrfxp.xuxfqg())
				{
					decompressor.khrfuk.eywcjg += (decompressor.khrfvf ? vswqqf.ymnhmm(6) : vswqqf.ymnhmm(1));
				}
			}
		}

		public void uyjfom()
		{
			if (decompressor.khrfuz)
			{
				decompressor.khrfxv.ykbnrc();
			}
			passNumber += vswqqf.ymnhmm(1);
		}

		public bool uyjfon()
		{
			return isDummyPass;
		}

		private void uyjfop()
		{
			byte[] table = new byte[vswqqf.ymnhmm(53)];
			int offset = vswqqf.ymnhmm(311);
			// The array is stored on the decompressor before it is filled, and the entries written
			// below are visible there through the same reference.
			decompressor.khrfwv = table;
			decompressor.khrfww = offset;
			int i = vswqqf.ymnhmm(0);
			while (i <= vswqqf.ymnhmm(28))
			{
				table[offset + i] = (byte)i;
				i += vswqqf.ymnhmm(1);
			}
			while (i < vswqqf.ymnhmm(56))
			{
				table[offset + i] = (byte)vswqqf.ymnhmm(28);
				i += vswqqf.ymnhmm(1);
			}
		}

	}
}
