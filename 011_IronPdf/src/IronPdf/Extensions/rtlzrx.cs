namespace IronPdf.Extensions {
	internal class rtlzrx : rtlzsv {
		protected rtlzrx() {
		}

		public rtlzrx(rtlzsz source) : base(source) {
		}

		/// <summary>
		/// Builds a fresh rtlzsq on each call, fills two rtlzrg-keyed entries, then passes number
		/// to pmtoxb.
		/// </summary>
		internal override rtlzsq pgyhvt(int number) {
			rtlzsq dictionary = new rtlzsq(cqdgwe.ysa());
			dictionary.tvbgvf(rtlzrg.fnunte, (rtlzrl)(rtlzrg.fnunvh));
			dictionary.tvbgvf(rtlzrg.fnunri, (rtlzrl)(rtlzrg.fnunob));
			dictionary.pmtoxb(number);
			return dictionary;
		}
		
		public override rtlzpx xtumsy {
			get {
				// Returns a new rtlzrx made through the protected constructor, carrying over these
				// five member values rather than a source.
				return new rtlzrx {
					cqdgwk = cqdgwk,
					cqdgwg = cqdgwg,
					cqdgxa = cqdgxa,
					cqdgwz = cqdgwz,
					cqdgwh = cqdgwh
				};
			}
		}
	}
}
