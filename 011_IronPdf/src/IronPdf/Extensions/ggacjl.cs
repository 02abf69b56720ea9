/*
 * Coordinates the decompressor's output passes: guijog prepares each pass and guijoh closes it.
 * When quantizing is wanted and ynkxrk is null, guijog installs either the two-pass quantizer,
 * which makes the next pass a dummy one, or the one-pass quantizer. A dummy flag set on one call
 * is cleared on the next, which switches the quantizer and the stages to their final mode.
 * passNumber and the dummy flag feed the progress totals on ynkxqi.
 */
namespace IronPdf.Extensions {
	internal partial class ggacjl {
		private ggacik decompressor;

		private int passNumber;

		private bool isDummyPass;

		private bool usingMergedUpsample;

		private ggacjv quantizerOnePass;

		private ggacjv quantizerTwoPass;

		public ggacjl(ggacik wu) {
			this.decompressor = wu;
			this.guijoi();
		}

		public void guijog() {
			// A dummy pass has just run, so this call starts the real pass that follows it.
			if (this.isDummyPass) {
				this.isDummyPass = ggakdd.aibjvo(0) != 0;
				this.decompressor.ynkxtt.wmcqoh(ggakdd.aibjvo(0) != 0);
				this.decompressor.ynkxtm.emkprx((ggackf)ggakdd.aibjvo(2));
				this.decompressor.ynkxtk.yecmkd((ggackf)ggakdd.aibjvo(2));
			} else {
				if (this.decompressor.ynkxqx && this.decompressor.ynkxrk == null) {
					if (this.decompressor.ynkxqz && this.decompressor.ynkxrd) {
						this.decompressor.ynkxtt = this.quantizerTwoPass;
						this.isDummyPass = ggakdd.aibjvo(1) != 0;
					} else if (this.decompressor.ynkxrb) {
						this.decompressor.ynkxtt = this.quantizerOnePass;
					} else {
						// Neither quantizer is enabled, so an error is reported.
						this.decompressor.nvlcoj((ggacim)ggakdd.aibjvo(41));
					}
				}

				this.decompressor.ynkxtq.wwwkpy();
				this.decompressor.ynkxtl.aiyfep();

				if (!this.decompressor.ynkxqt) {
					this.decompressor.ynkxtr.qghjwd();
					if (this.decompressor.ynkxqx)
						this.decompressor.ynkxtt.wmcqoh(this.isDummyPass);
					this.decompressor.ynkxtm.emkprx((ggackf)(this.isDummyPass ? ggakdd.aibjvo(3) : ggakdd.aibjvo(0)));
					this.decompressor.ynkxtk.yecmkd((ggackf)ggakdd.aibjvo(0));
				}
			}

			// Progress is recorded only when a ynkxqi object is attached.
			if (this.decompressor.ynkxqi == null)
				return;

			this.decompressor.ynkxqi.rruemx = this.passNumber;
			// The expected total grows by a different amount when a dummy pass is pending.
			this.decompressor.ynkxqi.rruemy = this.passNumber + (this.isDummyPass ? ggakdd.aibjvo(2) : ggakdd.aibjvo(1));

			// When ynkxqs is set and ynkxtn.auab returns false, more passes are added, and the
			// amount depends on ynkxrd.
			if (this.decompressor.ynkxqs && !this.decompressor.ynkxtn.auab())
				this.decompressor.ynkxqi.rruemy += this.decompressor.ynkxrd ? ggakdd.aibjvo(2) : ggakdd.aibjvo(1);
		}

		public void guijoh() {
			bool quantizeColors = this.decompressor.ynkxqx;

			if (quantizeColors)
				this.decompressor.ynkxtt.wmcqol();

			// Counted after each pass so that the next guijog reports the right current pass.
			this.passNumber += ggakdd.aibjvo(1);
		}

		public bool atzv() => this.isDummyPass;

		private void PrepareRangeLimitTable() {
			byte[] table = new byte[ggakdd.aibjvo(54)];
			int offset = ggakdd.aibjvo(171);

			this.decompressor.ynkxst = table;
			this.decompressor.ynkxsu = offset;

			// Both loops share i, so entries from offset onward hold i for the first run and a
			// fixed value after that; any slots below offset keep the zero the array starts with.
			int i = ggakdd.aibjvo(0);
			for (; i <= ggakdd.aibjvo(25); i += ggakdd.aibjvo(1))
				table[offset + i] = (byte)i;

			for (; i < ggakdd.aibjvo(57); i += ggakdd.aibjvo(1))
				table[offset + i] = (byte)ggakdd.aibjvo(25);
		}
	}
}
