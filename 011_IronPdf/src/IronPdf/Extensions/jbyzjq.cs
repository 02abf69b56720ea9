/*
 * Turns the text in cxjdyu into a row of module flags and draws it as vertical bars. The static
 * jmvdyf adds a check character and expands each character through the symbolPatterns table.
 * sqnxyx paints the modules pixel by pixel into a Bitmap, while sqnxyy issues one draw call per
 * module on a canvas and returns the twcdfr size. Both renderers rebuild the modules on every
 * call, and both swap which flag value counts as a bar when cxjdyv matches one lookup value.
 */
using System;
using System.Drawing;

namespace IronPdf.Extensions
{
	internal sealed class jbyzjq : jbyzjh
	{
		/// <summary>
		/// Bar geometry comes from jbzaiw lookups; the text in cxjdyu and the mode in cxjdyv are
		/// set elsewhere.
		/// </summary>
		public jbyzjq()
		{
			this.cxjdzb = jbzaiw.yys(133);
			this.cxjdyr = jbzaiw.yys(135);
			this.cxjdyv = jbzaiw.upnwfu(35);
			this.cxjdzf = jbzaiw.yys(134);
			this.cxjdzc = jbzaiw.yys(136);
		}

		/// <summary>
		/// Clamps each dimension before drawing: bar width and footer height are forced positive,
		/// the module pitch is kept above the bar width so cells leave a gap, and the height is
		/// kept above the footer height.
		/// </summary>
		public override Image sqnxyx(Color foreColor, Color backColor)
		{
			int barWidth = (int)this.cxjdzf;
			if (barWidth <= jbzaiw.upnwfu(0))
			{
				barWidth = jbzaiw.upnwfu(1);
			}
			int moduleWidth = (int)this.cxjdzb;
			if (moduleWidth <= barWidth)
			{
				moduleWidth = barWidth + jbzaiw.upnwfu(1);
			}
			int footerHeight = (int)this.cxjdzc;
			if (footerHeight <= jbzaiw.upnwfu(0))
			{
				footerHeight = jbzaiw.upnwfu(1);
			}
			int height = (int)this.cxjdyr;
			if (height <= footerHeight)
			{
				height = footerHeight + jbzaiw.upnwfu(1);
			}

			byte[] modules = jbyzjq.jmvdyf(this.cxjdyu);
			int width = modules.Length * moduleWidth;

			// In the swapped mode the marking value becomes the same value written into the first
			// and last modules, so both end markers still count as bars.
			byte markValue = (byte)jbzaiw.upnwfu(1);
			if (this.cxjdyv == jbzaiw.upnwfu(7))
			{
				markValue = (byte)jbzaiw.upnwfu(0);
				modules[jbzaiw.upnwfu(0)] = (byte)jbzaiw.upnwfu(0);
				modules[modules.Length - jbzaiw.upnwfu(1)] = (byte)jbzaiw.upnwfu(0);
			}

			// Each module is one moduleWidth-wide cell, so SetPixel runs once for every pixel of
			// the image.
			var bitmap = new Bitmap(width, height);

			// Rows above the footer band draw a bar only for marked modules. The first barWidth
			// pixels of a cell take the fore colour and the rest the back colour.
			int stop = height - footerHeight;
			for (int row = jbzaiw.upnwfu(0); row < stop; row += jbzaiw.upnwfu(1))
			{
				int xpos = jbzaiw.upnwfu(0);
				for (int j = jbzaiw.upnwfu(0); j < modules.Length; j += jbzaiw.upnwfu(1))
				{
					bool isMark = modules[j] == markValue;

					for (int k = jbzaiw.upnwfu(0); k < moduleWidth; k += jbzaiw.upnwfu(1))
					{
						bitmap.SetPixel(xpos, row, (isMark && k < barWidth) ? foreColor : backColor);
						xpos += jbzaiw.upnwfu(1);
					}
				}
			}

			// The bottom footerHeight rows draw a bar in every cell, whether or not it is marked.
			for (int row = stop; row < height; row += jbzaiw.upnwfu(1))
			{
				int xpos = jbzaiw.upnwfu(0);
				for (int j = jbzaiw.upnwfu(0); j < modules.Length; j += jbzaiw.upnwfu(1))
				{
					for (int k = jbzaiw.upnwfu(0); k < moduleWidth; k += jbzaiw.upnwfu(1))
					{
						bitmap.SetPixel(xpos, row, (k < barWidth) ? foreColor : backColor);
						xpos += jbzaiw.upnwfu(1);
					}
				}
			}

			return bitmap;
		}

		/// <summary>
		/// Sums each character's offset from a fixed base, then appends a check character whose
		/// offset brings that sum to a multiple of the table size. Each offset, including the
		/// check, must index an assigned entry of symbolPatterns, because Array.Copy throws on a
		/// null row.
		/// </summary>
		public static byte[] jmvdyf(string text)
		{
			int sum = jbzaiw.upnwfu(0);
			for (int i = text.Length - jbzaiw.upnwfu(1); i >= jbzaiw.upnwfu(0); i -= jbzaiw.upnwfu(1))
			{
				sum += text[i] - jbzaiw.upnwfu(101);
			}

			char checkChar = (char)((jbzaiw.upnwfu(16) - sum % jbzaiw.upnwfu(16)) % jbzaiw.upnwfu(16) + jbzaiw.upnwfu(101));
			text = text + checkChar.ToString();

			// The output gets a fixed-size block per character plus extra slots; the first and
			// last slots are set as end markers.
			byte[] outputOfGetBars = new byte[text.Length * jbzaiw.upnwfu(28) + jbzaiw.upnwfu(5)];
			outputOfGetBars[jbzaiw.upnwfu(0)] = (byte)jbzaiw.upnwfu(1);
			outputOfGetBars[outputOfGetBars.Length - jbzaiw.upnwfu(1)] = (byte)jbzaiw.upnwfu(1);

			for (int j = jbzaiw.upnwfu(0); j < text.Length; j += jbzaiw.upnwfu(1))
			{
				int chr = text[j] - jbzaiw.upnwfu(101);
				Array.Copy(jbyzjq.symbolPatterns[chr], jbzaiw.upnwfu(0), outputOfGetBars, j * jbzaiw.upnwfu(28) + jbzaiw.upnwfu(1), jbzaiw.upnwfu(28));
			}
			return outputOfGetBars;
		}

		/// <summary>
		/// Unlike sqnxyx, no dimension is clamped here. Marked modules are drawn at full height and
		/// the others at footer height, stepping x by the module pitch.
		/// </summary>
		public override jbyzeh sqnxyy(jbyzlp canvas, jbyzcu primary, jbyzcu secondary)
		{
			if (primary != null)
			{
				canvas.vcivdk(primary);
			}

			byte[] modules = jbyzjq.jmvdyf(this.cxjdyu);
			byte markValue = (byte)jbzaiw.upnwfu(1);
			if (this.cxjdyv == jbzaiw.upnwfu(7))
			{
				markValue = (byte)jbzaiw.upnwfu(0);
				modules[jbzaiw.upnwfu(0)] = (byte)jbzaiw.upnwfu(0);
				modules[modules.Length - jbzaiw.upnwfu(1)] = (byte)jbzaiw.upnwfu(0);
			}

			float x = jbzaiw.yys(12);
			for (int i = jbzaiw.upnwfu(0); i < modules.Length; i += jbzaiw.upnwfu(1))
			{
				canvas.vcivbb(x, jbzaiw.yys(12), this.cxjdzf - this.cxjdza, (modules[i] == markValue) ? this.cxjdyr : this.cxjdzc);
				x += this.cxjdzb;
			}
			canvas.vcivam();
			return this.twcdfr;
		}

		public override jbyzeh twcdfr
		{
			get
			{
				// Adds one character to the text length to account for the appended check
				// character, then scales by block size and module pitch and adds one bar width.
				return new jbyzeh(((this.cxjdyu.Length + jbzaiw.upnwfu(1)) * jbzaiw.upnwfu(28) + jbzaiw.upnwfu(1)) * this.cxjdzb + this.cxjdzf, this.cxjdyr);
			}
		}

		/// <summary>
		/// Each pattern row has exactly two flagged positions; any row index not assigned here
		/// stays null.
		/// </summary>
		static jbyzjq()
		{
			byte[][] patterns = new byte[jbzaiw.upnwfu(16)][];

			byte[] pattern = new byte[jbzaiw.upnwfu(28)];
			pattern[jbzaiw.upnwfu(0)] = (byte)jbzaiw.upnwfu(1);
			pattern[jbzaiw.upnwfu(1)] = (byte)jbzaiw.upnwfu(1);
			patterns[jbzaiw.upnwfu(0)] = pattern;

			pattern = new byte[jbzaiw.upnwfu(28)];
			pattern[jbzaiw.upnwfu(6)] = (byte)jbzaiw.upnwfu(1);
			pattern[jbzaiw.upnwfu(2)] = (byte)jbzaiw.upnwfu(1);
			patterns[jbzaiw.upnwfu(1)] = pattern;

			pattern = new byte[jbzaiw.upnwfu(28)];
			pattern[jbzaiw.upnwfu(5)] = (byte)jbzaiw.upnwfu(1);
			pattern[jbzaiw.upnwfu(2)] = (byte)jbzaiw.upnwfu(1);
			patterns[jbzaiw.upnwfu(5)] = pattern;

			pattern = new byte[jbzaiw.upnwfu(28)];
			pattern[jbzaiw.upnwfu(5)] = (byte)jbzaiw.upnwfu(1);
			pattern[jbzaiw.upnwfu(6)] = (byte)jbzaiw.upnwfu(1);
			patterns[jbzaiw.upnwfu(6)] = pattern;

			pattern = new byte[jbzaiw.upnwfu(28)];
			pattern[jbzaiw.upnwfu(1)] = (byte)jbzaiw.upnwfu(1);
			pattern[jbzaiw.upnwfu(2)] = (byte)jbzaiw.upnwfu(1);
			patterns[jbzaiw.upnwfu(2)] = pattern;

			pattern = new byte[jbzaiw.upnwfu(28)];
			pattern[jbzaiw.upnwfu(1)] = (byte)jbzaiw.upnwfu(1);
			pattern[jbzaiw.upnwfu(6)] = (byte)jbzaiw.upnwfu(1);
			patterns[jbzaiw.upnwfu(28)] = pattern;

			pattern = new byte[jbzaiw.upnwfu(28)];
			pattern[jbzaiw.upnwfu(1)] = (byte)jbzaiw.upnwfu(1);
			pattern[jbzaiw.upnwfu(5)] = (byte)jbzaiw.upnwfu(1);
			patterns[jbzaiw.upnwfu(34)] = pattern;

			pattern = new byte[jbzaiw.upnwfu(28)];
			pattern[jbzaiw.upnwfu(0)] = (byte)jbzaiw.upnwfu(1);
			pattern[jbzaiw.upnwfu(2)] = (byte)jbzaiw.upnwfu(1);
			patterns[jbzaiw.upnwfu(35)] = pattern;

			pattern = new byte[jbzaiw.upnwfu(28)];
			pattern[jbzaiw.upnwfu(0)] = (byte)jbzaiw.upnwfu(1);
			pattern[jbzaiw.upnwfu(6)] = (byte)jbzaiw.upnwfu(1);
			patterns[jbzaiw.upnwfu(7)] = pattern;

			pattern = new byte[jbzaiw.upnwfu(28)];
			pattern[jbzaiw.upnwfu(0)] = (byte)jbzaiw.upnwfu(1);
			pattern[jbzaiw.upnwfu(5)] = (byte)jbzaiw.upnwfu(1);
			patterns[jbzaiw.upnwfu(33)] = pattern;

			jbyzjq.symbolPatterns = patterns;
		}

		/// <summary>
		/// Indexed by a character's offset from the base used in jmvdyf; it is written only by the
		/// static constructor.
		/// </summary>
		private static readonly byte[][] symbolPatterns;
	}
}
