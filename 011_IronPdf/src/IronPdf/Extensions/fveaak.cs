/*
 * Draws a generated symbol image for a text, optionally inset inside a blank margin. Every
 * constructor funnels into the six-argument one, which passes text, glyph text, both dimensions
 * and the size to fveaas and then stores the margin. nhhtmm saves the graphics state and applies
 * one of three kpnkeh calls chosen by sfwhde. It builds the image through fveaam.bheptu only when
 * the cached novput is empty, draws it full-size or inset by the margin, and then restores the
 * state. nhhtml rewrites the glyph text for a font, which clears the cache so the next draw
 * rebuilds the image.
 */
using System;

namespace IronPdf.Extensions
{
	internal sealed class fveaak : fveaas
	{
		/// <summary>
		/// Margin counted in the same units as the column and row counts, since nhhtmm adds it to
		/// them when scaling; a value not above fvedlp.igfdbs(0) turns the inset drawing off.
		/// </summary>
		private int margin;

		public fveaak() : 
			this(string.Empty, string.Empty, fvedlp.igfdbs(90), fvedlp.igfdbs(90), fvedlp.igfdbs(0), fvdzzi.awjelu)
		{
		}

		public fveaak(string text, int size) : 
			this(text, string.Empty, size, size, fvedlp.igfdbs(0), fvdzzi.awjelu)
		{
		}

		public fveaak(string text, int size, fvdzzi scale) : 
			this(text, string.Empty, size, size, fvedlp.igfdbs(0), scale)
		{
		}

		public fveaak(string text, int x, int y) : 
			this(text, string.Empty, x, y, fvedlp.igfdbs(0), fvdzzi.awjelu)
		{
		}

		/// <summary>
		/// text.Length is read in the initializer, so a null text throws NullReferenceException
		/// before the base constructor runs.
		/// </summary>
		public fveaak(string text, fveaaq fontCharacter, int size, fvdzzi scale) : 
			this(text, fveaak.MakeFontText(fontCharacter, text.Length), size, size, fvedlp.igfdbs(0), scale)
		{
		}

		public fveaak(string text, int x, int y, fvdzzi scale) : 
			this(text, string.Empty, x, y, fvedlp.igfdbs(0), scale)
		{
		}

		public fveaak(string text, int x, int y, int margin) : 
			this(text, string.Empty, x, y, margin, fvdzzi.awjelu)
		{
		}

		public fveaak(string text, fveaaq fontCharacter, int x, int y, fvdzzi scale) : 
			this(text, fveaak.MakeFontText(fontCharacter, text.Length), x, y, fvedlp.igfdbs(0), scale)
		{
		}

		public fveaak(string text, string glyphText, int x, int y, int margin, fvdzzi scale) : 
			base(text, glyphText, x, y, scale)
		{
			this.momhqi = margin;
		}

		/// <summary>
		/// Repeats one character, chosen per font value, count times; a font value outside the six
		/// cases yields an empty string, which the fveaas constructor replaces with its default
		/// glyph text.
		/// </summary>
		private static string MakeFontText(fveaaq fontCharacter, int count)
		{
			string text = string.Empty;
			switch (fontCharacter)
			{
			case fveaaq.exnuqw:
				text = new string((char)fvedlp.igfdbs(144), count);
				break;
			case fveaaq.exnuqx:
				text = new string((char)fvedlp.igfdbs(146), count);
				break;
			case fveaaq.exnuqy:
				text = new string((char)fvedlp.igfdbs(160), count);
				break;
			case fveaaq.exnuqz:
				text = new string((char)fvedlp.igfdbs(54), count);
				break;
			case fveaaq.exnura:
				text = new string((char)fvedlp.igfdbs(147), count);
				break;
			case fveaaq.exnurb:
				text = new string((char)fvedlp.igfdbs(145), count);
				break;
			}
			return text;
		}

		protected override void nthjej(string newValue)
		{
			if (newValue == null)
			{
				throw new ArgumentNullException(fvedlo.igfdbp(631410));
			}
			fveaam obj = new fveaam(newValue, base.novpuv, base.novpuw, base.novpuu);
			obj.bheptp(base.novpuu, base.novpuw, base.novpuv, newValue.Length, newValue, fvedlp.igfdbs(0), fvedlp.igfdbs(0), fvedlp.igfdbs(0));
		}

		protected internal override void nhhtmm(fvdzyr g, fvdzyd pen, fvdzzf offset)
		{
			fvdzyv state = g.kpnkdr();
			// Subtracting the fvedlp.igfdbs(1) constant selects one of three kpnkeh calls; any
			// other sfwhde value applies none, and kpnkds below restores the state saved before
			// it.
			switch ((int)this.sfwhde - fvedlp.igfdbs(1))
			{
			case 0:
				g.kpnkeh(fvedlp.igfdbv(194), offset);
				break;
			case 1:
				g.kpnkeh(fvedlp.igfdbv(88), offset);
				break;
			case 2:
				g.kpnkeh(fvedlp.igfdbv(181), offset);
				break;
			}
			fvdzzf position = offset + fveaaj.nthjei(this.sfwhdd, (fveaao)fvedlp.igfdbs(0), this.sfwhdf);
			// The image is rebuilt only after a fveaas setter has cleared it, so repeated draws
			// reuse one image.
			if (this.novput == null)
			{
				this.novput = fveaam.bheptu(base.novpux, base.novpuv, base.novpuw, base.novpuu);
			}
			if (this.momhqi <= fvedlp.igfdbs(0))
			{
				g.kpnkdi(this.novput, position.lqicug, position.lqicuh, this.sfwhdf.awjelx, this.sfwhdf.awjelv);
			}
			else
			{
				// The drawing width is split into novpuu + k*margin equal units, where k is
				// fvedlp.igfdbs(2); the image takes novpuu units and starts margin units in.
				// Height works the same way with novpuw. For example, with width W, 20 columns and
				// margin 5, each unit is W/(20+5k) and the image is 20 units wide.
				fvdzzi imageSize = new fvdzzi(this.sfwhdf.awjelx, this.sfwhdf.awjelv);
				imageSize.awjelx = imageSize.awjelx / (base.novpuu + fvedlp.igfdbs(2) * this.momhqi) * base.novpuu;
				imageSize.awjelv = imageSize.awjelv / (base.novpuw + fvedlp.igfdbs(2) * this.momhqi) * base.novpuw;
				fvdzzf imagePosition = new fvdzzf(position.lqicug, position.lqicuh);
				imagePosition.lqicug = imagePosition.lqicug + this.sfwhdf.awjelx / (base.novpuu + fvedlp.igfdbs(2) * this.momhqi) * this.momhqi;
				imagePosition.lqicuh = imagePosition.lqicuh + this.sfwhdf.awjelv / (base.novpuw + fvedlp.igfdbs(2) * this.momhqi) * this.momhqi;
				// The whole area is filled first so the fvdzye.okgyhx fill shows in the margin
				// around the inset image.
				g.kpnkbl(fvdzye.okgyhx, position.lqicug, position.lqicuh, this.sfwhdf.awjelx, this.sfwhdf.awjelv);
				g.kpnkdi(this.novput, imagePosition.lqicug, imagePosition.lqicuh, imageSize.awjelx, imageSize.awjelv);
			}
			g.kpnkds(state);
		}

		public void nhhtml(fveaaq font)
		{
			// Uses the current text length so there is one glyph per character; the novpuv setter
			// clears the cached image.
			base.novpuv = fveaak.MakeFontText(font, base.novpux.Length);
		}

		/// <summary>
		/// Setting the margin keeps the cached image, because the margin only changes placement in
		/// nhhtmm and is never passed to bheptu.
		/// </summary>
		public int momhqi
		{
			get
			{
				return this.margin;
			}
			set
			{
				this.margin = value;
			}
		}
	}
}
