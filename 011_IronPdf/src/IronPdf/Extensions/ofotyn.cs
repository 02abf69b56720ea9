/*
 * Renders a two-dimensional barcode as an image, optionally surrounded by padding. Every
 * constructor forwards to the six-argument one, which hands text, pattern string, width, height
 * and size to the base class and then stores the padding. To draw, yfiuwu saves the graphics state
 * and may rotate around the location. It then moves the origin from the current alignment position
 * to position ryfcoj(0) and draws the base pattern image, inset when padding is set, before
 * restoring the state.
 */
using System;

namespace IronPdf.Extensions
{
	/// <summary>
	/// A rendering object for two-dimensional barcodes, drawn as an image of modules with optional padding around it.
	/// </summary>
	internal class ofotyn : ofotyr
	{
		public enum Pattern
		{
			First,
			Second,
			Third,
			Fourth,
			Fifth,
			Sixth
		}

		public ofotyn() : this(string.Empty, string.Empty, ofoxdg.ryfcoj(87), ofoxdg.ryfcoj(87), ofoxdg.ryfcoj(0), ofotxn.svioei)
		{
		}

		public ofotyn(string text, int modules) : this(text, string.Empty, modules, modules, ofoxdg.ryfcoj(0), ofotxn.svioei)
		{
		}

		public ofotyn(string text, int modules, ofotxn size) : this(text, string.Empty, modules, modules, ofoxdg.ryfcoj(0), size)
		{
		}

		public ofotyn(string text, int width, int height) : this(text, string.Empty, width, height, ofoxdg.ryfcoj(0), ofotxn.svioei)
		{
		}

		/// <summary>
		/// text.Length is read before the base constructor runs, so a null text throws here rather
		/// than in the base class.
		/// </summary>
		public ofotyn(string text, ofotyn.Pattern pattern, int modules, ofotxn size) : this(text, ofotyn.BuildPattern((int)pattern, text.Length), modules, modules, ofoxdg.ryfcoj(0), size)
		{
		}

		public ofotyn(string text, int width, int height, ofotxn size) : this(text, string.Empty, width, height, ofoxdg.ryfcoj(0), size)
		{
		}

		public ofotyn(string text, int width, int height, int padding) : this(text, string.Empty, width, height, padding, ofotxn.svioei)
		{
		}

		public ofotyn(string text, int pattern, int width, int height, ofotxn size) : this(text, ofotyn.BuildPattern(pattern, text.Length), width, height, ofoxdg.ryfcoj(0), size)
		{
		}

		public ofotyn(string text, string pattern, int width, int height, int padding, ofotxn size) : base(text, pattern, width, height, size)
		{
			this.udepyx = padding;
		}

		/// <summary>
		/// Builds a string of the given length that repeats one character chosen by the pattern
		/// index; any index outside 0–5, or a zero length, gives an empty string.
		/// </summary>
		private static string BuildPattern(int pattern, int length)
		{
			string result = string.Empty;
			switch (pattern)
			{
			case 0:
				result = new string((char)ofoxdg.ryfcoj(144), length);
				break;
			case 1:
				result = new string((char)ofoxdg.ryfcoj(146), length);
				break;
			case 2:
				result = new string((char)ofoxdg.ryfcoj(161), length);
				break;
			case 3:
				result = new string((char)ofoxdg.ryfcoj(70), length);
				break;
			case 4:
				result = new string((char)ofoxdg.ryfcoj(147), length);
				break;
			case 5:
				result = new string((char)ofoxdg.ryfcoj(145), length);
				break;
			}
			return result;
		}

		protected override void xguiiw(string newValue)
		{
			// The ofotym Value setter stores the text only after this returns, so throwing on null
			// leaves the previous value unchanged.
			if (newValue == null)
			{
				throw new ArgumentNullException(ofoxdf.ryfcoj(415199));
			}
			new ofotyp(base.ikumho, base.ikumhn, base.ikumho, base.ikumhn).wbcfjl(base.ikumhn, base.ikumho, base.ikumhn, base.ikumho.Length, base.ikumho, ofoxdg.ryfcoj(0), ofoxdg.ryfcoj(0), ofoxdg.ryfcoj(0));
		}

		internal protected override void yfiuwu(ofotwx graphics, ofotwk brush, ofotxk location)
		{
			ofotxb state = graphics.twepgv();
			// The rotation is shifted down by ryfcoj(1) so that three rotation values each pick an
			// angle for twephl around location; any other value draws unrotated.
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
			// jclksx returns a zero offset when Alignment already equals the target position.
			ofotxk origin = location + ofotym.jclksx(this.Alignment, ofoxdg.ryfcoj(0), this.Size);
			if (base.ikumhn == null)
			{
				this.ikumhn = ofotyp.wbcfjl(base.ikumho, base.ikumhn, base.ikumho, base.ikumhn);
			}
			// With padding, each axis is split into (modules + ryfcoj(7) × padding) equal units.
			// The image spans the module units and starts padding units in from the origin.
			if (this.udepyx > ofoxdg.ryfcoj(0))
			{
				ofotxn imageSize = new ofotxn(this.Size.svioej, this.Size.svioei);
				imageSize.svioej = imageSize.svioej / (base.ikumhn + ofoxdg.ryfcoj(7) * this.udepyx) * base.ikumhn;
				imageSize.svioei = imageSize.svioei / (base.ikumho + ofoxdg.ryfcoj(7) * this.udepyx) * base.ikumho;
				ofotxk imageLocation = new ofotxk(origin.deyxnu, origin.deyxnv);
				imageLocation.deyxnu += this.Size.svioej / (base.ikumhn + ofoxdg.ryfcoj(7) * this.udepyx) * this.udepyx;
				imageLocation.deyxnv += this.Size.svioei / (base.ikumho + ofoxdg.ryfcoj(7) * this.udepyx) * this.udepyx;
				// The whole area is filled first and the image is drawn on top, so only the
				// padding band keeps this fill.
				graphics.twepep(ofotwl.pckluu, origin.deyxnu, origin.deyxnv, this.Size.svioej, this.Size.svioei);
				graphics.twepgm(base.ikumhn, imageLocation.deyxnu, imageLocation.deyxnv, imageSize.svioej, imageSize.svioei);
			}
			else
			{
				graphics.twepgm(base.ikumhn, origin.deyxnu, origin.deyxnv, this.Size.svioej, this.Size.svioei);
			}
			// Restores the state saved at the start, undoing the rotation for later drawing.
			graphics.twepgw(state);
		}

		public void brlayo(int pattern)
		{
			// The pattern length follows ikumho.Length, not the length of the value.
			this.ikumhn = ofotyn.BuildPattern(pattern, base.ikumho.Length);
		}

		/// <summary>
		/// Barcodes need to be padded with whitespace around all the
		/// edges of the image to allow for more accurate scanning.
		/// This property is the width of the padding in modules.
		/// </summary>
		public int udepyx
		{
			get
			{
				return this.padding;
			}
			set
			{
				this.padding = value;
			}
		}

		/// <summary>
		/// Values not above ryfcoj(0) take the unpadded branch in yfiuwu.
		/// </summary>
		private int padding;
	}
}
