/*
 * Runs a decoder object's output passes. PrepareForOutputPass either resets the isDummyPass flag
 * or picks one of two stored quantizer objects and restarts several decoder parts, then fills the
 * decoder's grufja progress fields. FinishOutputPass closes the quantizer's work and advances
 * passNumber, which the next PrepareForOutputPass reads. isDummyPass carries over between calls.
 */
namespace IronPdf.Extensions
{
	internal sealed partial class JpegDecompressMaster
	{
		public JpegDecompressMaster(xmuuok decoder)
		{
			this.decoder = decoder;
			this.vhwjxv();
		}

		public void PrepareForOutputPass()
		{
			// A pass flagged by isDummyPass only resets the flag and restarts the quantizer and
			// two parts, skipping quantizer selection.
			if (this.isDummyPass)
			{
				this.isDummyPass = (xmuzqi.dmgoao(0) != 0);
				this.decoder.grufml.yafvjg(xmuzqi.dmgoao(0) != 0);
				this.decoder.grufme.lognan((xmuuqe)xmuzqi.dmgoao(3));
				this.decoder.grufmc.bkjsem((xmuuqe)xmuzqi.dmgoao(3));
			}
			else
			{
				// A quantizer is chosen only when grufjp is set and grufkc is null: the two-pass
				// one when grufjr and grufjv both hold, else the one-pass one if grufjt holds,
				// else jcctwm is called with a code.
				if (this.decoder.grufjp && this.decoder.grufkc == null)
				{
					if (this.decoder.grufjr && this.decoder.grufjv)
					{
						this.decoder.grufml = this.quantizer2Pass;
						this.isDummyPass = (xmuzqi.dmgoao(1) != 0);
					}
					else if (this.decoder.grufjt)
					{
						this.decoder.grufml = this.quantizer1Pass;
					}
					else
					{
						this.decoder.jcctwm((xmuuom)xmuzqi.dmgoao(76));
					}
				}
				this.decoder.grufmi.rdgull();
				this.decoder.grufmd.chvibv();
				// When grufjl is set, these restarts are skipped.
				if (!this.decoder.grufjl)
				{
					this.decoder.grufmj.scjdya();
					if (this.decoder.grufjp)
					{
						this.decoder.grufml.yafvjg(this.isDummyPass);
					}
					this.decoder.grufme.lognan((xmuuqe)((!this.isDummyPass) ? xmuzqi.dmgoao(0) : xmuzqi.dmgoao(4)));
					this.decoder.grufmc.bkjsem((xmuuqe)xmuzqi.dmgoao(0));
				}
			}
			// vkgebo gets the current pass number and vkgebp adds a step chosen by isDummyPass,
			// enlarged further when grufjk holds and grufmf.yfsppz returns false.
			if (this.decoder.grufja != null)
			{
				this.decoder.grufja.vkgebo = this.passNumber;
				this.decoder.grufja.vkgebp = this.passNumber + ((!this.isDummyPass) ? xmuzqi.dmgoao(1) : xmuzqi.dmgoao(3));
				if (this.decoder.grufjk && !this.decoder.grufmf.yfsppz())
				{
					this.decoder.grufja.vkgebp += (this.decoder.grufjv ? xmuzqi.dmgoao(3) : xmuzqi.dmgoao(1));
				}
			}
		}

		public void FinishOutputPass()
		{
			if (this.decoder.grufjp)
			{
				this.decoder.grufml.yafvji();
			}
			this.passNumber += xmuzqi.dmgoao(1);
		}

		public bool IsDummyPass()
		{
			return this.isDummyPass;
		}

		/// <summary>
		/// Writes each index i into entry offset + i up to a first bound, then one constant value
		/// up to a second bound. Readers index the table from the stored offset, so inputs past the
		/// first bound all give that constant.
		/// </summary>
		private void PrepareRangeLimitTable()
		{
			byte[] table = new byte[xmuzqi.dmgoao(66)];
			int offset = xmuzqi.dmgoao(262);
			int i = xmuzqi.dmgoao(0);
			this.decoder.gruflm = offset;
			this.decoder.grufll = table;
			while (i <= xmuzqi.dmgoao(26))
			{
				table[offset + i] = (byte)i;
				i += xmuzqi.dmgoao(1);
			}
			while (i < xmuzqi.dmgoao(318))
			{
				table[offset + i] = (byte)xmuzqi.dmgoao(26);
				i += xmuzqi.dmgoao(1);
			}
		}

		private xmuuok decoder;

		private int passNumber;

		private bool isDummyPass;

		private bool usingMergedUpsample;

		private xmuupv quantizer1Pass;

		private xmuupv quantizer2Pass;
	}
}
