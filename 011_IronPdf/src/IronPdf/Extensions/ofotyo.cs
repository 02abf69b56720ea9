/*
 * Draws a one-dimensional barcode from the bits of Value read as an unsigned integer. After the
 * same save, rotate and restore handling used for two-dimensional codes, it may draw a start bar
 * and then steps through the low bits of the number. Each set bit becomes a bar placed at its bit
 * index times the module width.
 */
namespace IronPdf.Extensions
{
	/// <summary>
	/// A rendering object for one-dimensional barcodes that draws a bar for each set bit of a numeric value.
	/// </summary>
	internal class ofotyo : ofotyh
	{
		public ofotyo(string text, ofotxn size, int rotation) : base(text, size, rotation)
		{
		}

		/// <summary>
		/// Accepts any value, including null or non-numeric text; such values are handled by
		/// TryParse when drawing.
		/// </summary>
		protected override void xguiiw(string newValue)
		{
		}

		internal protected override void yfiuwu(ofotwx graphics, ofotwk brush, ofotwq pen, ofotxk location)
		{
			ofotxb state = graphics.twepgv();
			switch (this.gcdidm - ofoxdg.ryfcoj(1))
			{
			case 0:
				graphics.twephl(ofoxdg.ayct(192), location);
				break;
			case 1:
				graphics.twephl(ofoxdg.ayct(86), location);
				break;
			case 2:
				graphics.twephl(ofoxdg.ayct(179), location);
				break;
			}
			ofotxk position = location - ofotym.jclksx(ofoxdg.ryfcoj(0), this.Alignment, this.Size);
			uint bits;
			// If Value is null or not a valid unsigned integer, TryParse sets bits to 0, so only
			// the bits forced by the OR below can produce bars.
			uint.TryParse(this.Value, out bits);
			bits |= (uint)ofoxdg.ryfcoj(1);
			this.drawStartBar = ofoxdg.ryfcoj(1) != 0;
			if (this.drawStartBar)
			{
				ofotxm startBar = new ofotxm(position.deyxnu, position.deyxnv, this.barWidth, this.Size.svioei);
				graphics.twepeo(brush, startBar);
				// Shifts every later bar right so that none of them overlaps the start bar.
				position.deyxnu += ofoxdg.ayct(1) * this.moduleWidth;
			}
			// Tests the lowest bit and then shifts right, so bit i is drawn at position.deyxnu + i
			// × moduleWidth.
			for (int i = ofoxdg.ryfcoj(0); i < ofoxdg.ryfcoj(36); i += ofoxdg.ryfcoj(1))
			{
				if ((bits & (uint)ofoxdg.ryfcoj(1)) == ofoxdg.ryfcoj(1))
				{
					ofotxm bar = new ofotxm(position.deyxnu + i * this.moduleWidth, position.deyxnv, this.barWidth, this.Size.svioei);
					graphics.twepeo(brush, bar);
				}
				bits >>= ofoxdg.ryfcoj(1);
			}
			graphics.twepgw(state);
		}

		public double ModuleWidth
		{
			get
			{
				return this.moduleWidth;
			}
			set
			{
				this.moduleWidth = value;
			}
		}

		public double pjncbw
		{
			get
			{
				return this.barWidth;
			}
			set
			{
				this.barWidth = value;
			}
		}

		public bool DrawStartBar
		{
			get
			{
				return this.drawStartBar;
			}
			set
			{
				this.drawStartBar = value;
			}
		}

		private double moduleWidth = ofoxdg.ayct(160);

		private double barWidth = ofoxdg.ayct(25);

		private bool drawStartBar;
	}
}
