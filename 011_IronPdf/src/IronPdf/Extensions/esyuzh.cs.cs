/*
 * Keeps a cache of drawing state and writes commands through a shared writer only when a requested
 * setting differs from the cached one, then updates the cache. koexje applies a pen's line and
 * stroke settings, SetFillColor does the same for fills, koexjf routes solid and gradient brushes,
 * and koexji adds text render mode, text stroke width and font selection. Transforms gathered by
 * koexjj stay pending until koexjk writes them, which WriteContentStart does before its opening
 * command. Clones share the writer with the original.
 */
using System;
using System.Globalization;
using System.Text;

namespace IronPdf.Extensions
{
	internal sealed class esyuzh : esyulg
	{
		public esyuzh(esyuzi writer)
		{
			this.writer = writer;
		}

		object esyulg.Clone()
		{
			return this.koexjb();
		}

		public esyuzh koexjb()
		{
			// MemberwiseClone is a shallow copy, so the clone writes through the same writer and
			// shares reference-type fields such as iohoqe and iohoqv.
			return (esyuzh)base.MemberwiseClone();
		}

		/// <summary>
		/// Writes a fixed command and leaves every cached value untouched, as does koexjd.
		/// </summary>
		public void koexjc()
		{
			this.writer.fypjgl(esyylf.vnctqi(606874));
		}

		public void koexjd()
		{
			this.writer.fypjgl(esyylf.vnctqi(606854));
		}

		public void koexje(esyuyu pen, esyumx colorSpace)
		{
			// Converts the pen color into colorSpace first, so the cache comparisons below use
			// converted values.
			esyuxw color = esyupz.sjntje(colorSpace, pen.ymlqxx);
			bool flag = pen.ymlqye;
			if (this.lineWidth != pen.ixgvyw)
			{
				object[] widthArgs = new object[esyylg.vnctql(2)];
				widthArgs[esyylg.vnctql(0)] = pen.ixgvyw;
				this.writer.fypjgm(esyylf.vnctqi(606850), widthArgs);
				this.lineWidth = pen.ixgvyw;
			}
			if (this.lineCap != (int)pen.ixgvys)
			{
				object[] capArgs = new object[esyylg.vnctql(2)];
				capArgs[esyylg.vnctql(0)] = (int)pen.ixgvys;
				this.writer.fypjgm(esyylf.vnctqi(606903), capArgs);
				this.lineCap = (int)pen.ixgvys;
			}
			if (this.lineJoin != (int)pen.ixgvyt)
			{
				object[] joinArgs = new object[esyylg.vnctql(2)];
				joinArgs[esyylg.vnctql(0)] = (int)pen.ixgvyt;
				this.writer.fypjgm(esyylf.vnctqi(606910), joinArgs);
				this.lineJoin = (int)pen.ixgvyt;
			}
			// Uses the cap just cached above. A pen miter limit of 0 is never written and leaves
			// the cached limit as it was.
			if (this.lineCap == 0 && this.miterLimit != (int)pen.ixgvyu)
			{
				if ((int)pen.ixgvyu != 0)
				{
					this.writer.fypjgp(esyylf.vnctqi(606885), (int)pen.ixgvyu);
					this.miterLimit = (int)pen.ixgvyu;
				}
			}
			// This block is entered when the cache differs from the pen's ixgvyr, and also every
			// time ixgvyr equals the vnctql(3) value, even if it is unchanged.
			if (this.dashStyle != pen.ixgvyr || (int)pen.ixgvyr == esyylg.vnctql(3))
			{
				double dashWidth = pen.ymlqyf;
				double scaledWidth = esyylg.vnctqo(176) * dashWidth;
				esyuwn style = pen.ymlqya;
				// A dash width equal to the vnctqo(17) value replaces the pen's ymlqya style with
				// the esyuwn value from vnctql(0).
				if (dashWidth == esyylg.vnctqo(17))
				{
					style = (esyuwn)esyylg.vnctql(0);
				}
				switch (style)
				{
				case esyuwn.gtjpvs:
					this.writer.fypjgl(esyylf.vnctqi(606892));
					break;
				case esyuwn.gtjpvt:
				{
					// Only some slots of each argument array are filled. The others keep their
					// default null.
					object[] args = new object[esyylg.vnctql(4)];
					args[esyylg.vnctql(0)] = scaledWidth;
					args[esyylg.vnctql(2)] = dashWidth;
					this.writer.fypjgm(esyylf.vnctqi(606891), args);
					break;
				}
				case esyuwn.gtjpvu:
				{
					object[] args = new object[esyylg.vnctql(2)];
					args[esyylg.vnctql(0)] = dashWidth;
					this.writer.fypjgm(esyylf.vnctqi(606787), args);
					break;
				}
				case esyuwn.gtjpvv:
				{
					object[] args = new object[esyylg.vnctql(4)];
					args[esyylg.vnctql(0)] = scaledWidth;
					args[esyylg.vnctql(2)] = dashWidth;
					this.writer.fypjgm(esyylf.vnctqi(606834), args);
					break;
				}
				case esyuwn.gtjpvw:
				{
					object[] args = new object[esyylg.vnctql(4)];
					args[esyylg.vnctql(0)] = scaledWidth;
					args[esyylg.vnctql(2)] = dashWidth;
					this.writer.fypjgm(esyylf.vnctqi(606724), args);
					break;
				}
				case esyuwn.gtjpvx:
				{
					StringBuilder stringBuilder = new StringBuilder(esyylf.vnctqi(607192), esyylg.vnctql(18));
					// A null ixgvyq gives count 0, so no entries and no padding are added, and
					// only the trailing ixgvyp term is written.
					int count = (pen.ixgvyq == null) ? esyylg.vnctql(0) : pen.ixgvyq.Length;
					for (int i = esyylg.vnctql(0); i < count; i += esyylg.vnctql(2))
					{
						if (i > esyylg.vnctql(0))
						{
							stringBuilder.Append((char)esyylg.vnctql(37));
						}
						// Each entry is scaled by the pen width. For example, an entry of 3 with
						// ixgvyw of 2 appends lsriml(6).
						stringBuilder.Append(esyuqc.lsriml(pen.ixgvyq[i] * pen.ixgvyw));
					}
					// When count modulo the vnctql(4) value equals the vnctql(2) value, one more
					// entry, vnctqo(187) times the width, is appended.
					if (count > esyylg.vnctql(0) && count % esyylg.vnctql(4) == esyylg.vnctql(2))
					{
						stringBuilder.Append((char)esyylg.vnctql(37));
						stringBuilder.Append(esyuqc.lsriml(esyylg.vnctqo(187) * pen.ixgvyw));
					}
					// Formats with the invariant culture, so the decimal separator does not depend
					// on the machine's locale.
					stringBuilder.AppendFormat(CultureInfo.InvariantCulture, esyylf.vnctqi(607194), pen.ixgvyp * pen.ixgvyw);
					string value = stringBuilder.ToString();
					this.dashPattern = value;
					this.writer.fypjgl(value);
					break;
				}
				}
				// Caches the style after the zero-width override, not the pen's ixgvyr that the
				// check above compares against.
				this.dashStyle = style;
			}
			// For color spaces other than the vnctql(4) one, only wiefad is compared. For that
			// one, equality comes from sjntjg. Each path writes the converted color, then a fixed
			// command.
			if ((int)colorSpace != esyylg.vnctql(4))
			{
				if (this.strokeColor.wiefad != color.wiefad)
				{
					this.writer.fypjgl(esyuqc.lsrimn(color, (esyumx)esyylg.vnctql(2)));
					this.writer.fypjgl(esyylf.vnctqi(607176));
				}
			}
			else if (!esyupz.sjntjg(this.strokeColor, color))
			{
				this.writer.fypjgl(esyuqc.lsrimn(color, (esyumx)esyylg.vnctql(4)));
				this.writer.fypjgl(esyylf.vnctqi(607221));
			}
			// The second per-color state is written only when weexcp is at least vnctql(74) and
			// wiefae or the flag changed. It is registered through wflmnr and gfgtsw and
			// referenced by name.
			if (this.writer.msnfgf.weexcp >= esyylg.vnctql(74) && (this.strokeColor.wiefae != color.wiefae || this.strokeFlag != flag))
			{
				esyury state = this.writer.msnfgf.weexbq.wflmnr(color.wiefae, flag);
				string stateName = this.writer.msnfgg.gfgtsw(state);
				this.writer.fypjgn(esyylf.vnctqi(607217), stateName);
				if (this.writer.uvfwus != null && color.wiefae < esyylg.vnctqo(25))
				{
					this.writer.uvfwus.epfdnv = esyylg.vnctql(2) != 0;
				}
			}
			// Updated even when nothing was written, so the next call compares against this pen.
			this.strokeColor = color;
			this.strokeFlag = flag;
		}

		public void koexjf(esyuxu brush, esyumx colorSpace, int mode, double scale)
		{
			// Solid brushes use mode 0 for fill alone. The vnctql(4) mode fills and then strokes
			// with a pen of width scale times vnctqo(178). Any other mode throws.
			esyuza solidBrush = brush as esyuza;
			if (solidBrush != null)
			{
				esyuxw color = solidBrush.nqggpj;
				bool flag = solidBrush.nqggpk;
				if (mode == 0)
				{
					this.SetFillColor(color, flag, colorSpace);
					return;
				}
				if (mode == esyylg.vnctql(4))
				{
					this.SetFillColor(color, esyylg.vnctql(0) != 0, colorSpace);
					this.koexje(new esyuyu(color, scale * esyylg.vnctqo(178)), colorSpace);
					return;
				}
				throw new InvalidOperationException(esyylf.vnctqi(607225));
			}
			// Non-solid brushes accept only mode 0. A brush that is neither solid nor gradient
			// returns without writing anything.
			if (mode != 0)
			{
				throw new InvalidOperationException(esyylf.vnctqi(607159));
			}
			esyuyr gradientBrush = brush as esyuyr;
			if (gradientBrush == null)
			{
				return;
			}
			esyuys matrix = this.writer.uvfwut;
			// Combines the writer's uvfwut with iohoqz, the transform last flushed by koexjk,
			// before building the shading.
			matrix.dbnsrg(this.iohoqz);
			esyusx shading = new esyusx(this.writer.msnfgf);
			shading.xlwbsy(gradientBrush, matrix, this.writer);
			string shadingName = this.writer.msnfgg.gfgtta(shading);
			this.writer.fypjgn(esyylf.vnctqi(607103), shadingName);
			this.writer.fypjgn(esyylf.vnctqi(607084), shadingName);
			// Resets the fill cache to its starting value ksvusj, so a later solid fill is
			// compared against that rather than against the shading.
			this.fillColor = esyuxw.ksvusj;
		}

		/// <summary>
		/// Works like the stroke color logic in koexje, but also rewrites the color whenever the
		/// cached fillColor has wiefak set.
		/// </summary>
		private void SetFillColor(esyuxw color, bool flag, esyumx colorSpace)
		{
			color = esyupz.sjntje(colorSpace, color);
			if ((int)colorSpace != esyylg.vnctql(4))
			{
				if (this.fillColor.wiefak || this.fillColor.wiefad != color.wiefad)
				{
					this.writer.fypjgl(esyuqc.lsrimn(color, (esyumx)esyylg.vnctql(2)));
					this.writer.fypjgl(esyylf.vnctqi(606997));
				}
			}
			else if (this.fillColor.wiefak || !esyupz.sjntjg(this.fillColor, color))
			{
				this.writer.fypjgl(esyuqc.lsrimn(color, (esyumx)esyylg.vnctql(4)));
				this.writer.fypjgl(esyylf.vnctqi(606994));
			}
			if (this.writer.msnfgf.weexcp >= esyylg.vnctql(74) && (this.fillColor.wiefae != color.wiefae || this.fillFlag != flag))
			{
				esyury state = this.writer.msnfgf.weexbq.wflmnq(color.wiefae, flag);
				string stateName = this.writer.msnfgg.gfgtsw(state);
				this.writer.fypjgn(esyylf.vnctqi(607006), stateName);
				if (this.writer.uvfwus != null && color.wiefae < esyylg.vnctqo(25))
				{
					this.writer.uvfwus.epfdnv = esyylg.vnctql(2) != 0;
				}
			}
			this.fillColor = color;
			this.fillFlag = flag;
		}

		public void koexji(esyuya text, esyuxu brush, int renderMode)
		{
			// Text fill and stroke use the writer's uvfwuq color space, and nngqxy serves as the
			// stroke scale.
			this.koexjf(brush, this.writer.uvfwuq, renderMode, text.nngqxy);
			if (this.textRenderMode != renderMode)
			{
				this.writer.fypjgp(esyylf.vnctqi(606982), renderMode);
				this.textRenderMode = renderMode;
			}
			if (this.textRenderMode == 0)
			{
				if (this.textStrokeWidth != esyylg.vnctqo(17))
				{
					this.writer.fypjgl(esyylf.vnctqi(606990));
					this.textStrokeWidth = esyylg.vnctqo(17);
				}
			}
			else
			{
				// Uses the same factor as the text pen in koexjf. For example, with nngqxy of 10
				// the width is 10 times vnctqo(178).
				double strokeWidth = text.nngqxy * esyylg.vnctqo(178);
				if (this.textStrokeWidth != strokeWidth)
				{
					this.writer.fypjgq(esyylf.vnctqi(607028), strokeWidth);
					this.textStrokeWidth = strokeWidth;
				}
			}
			// Cleared first because fypjge refills it through the out parameter for every call.
			this.iohoqq = null;
			string fontName = this.writer.fypjge(text, out this.iohoqq);
			// Both branches write the same font command with the name and size. It is written only
			// when either one changed.
			if (fontName != this.currentFontName || this.currentFontSize != text.nngqxy)
			{
				if ((int)this.writer.msnfge.xwsczc != 0)
				{
					this.writer.fypjgo(esyylf.vnctqi(607034), fontName, text.nngqxy);
				}
				else
				{
					this.writer.fypjgo(esyylf.vnctqi(607034), fontName, text.nngqxy);
				}
				this.currentFontName = fontName;
				this.currentFontSize = text.nngqxy;
			}
		}

		public void koexjj(esyuys transform, esyuwy unit)
		{
			esyuys adjusted = transform;
			// When xwsczc is 0, rvijlg and rvijlh are negated in the pending transform only.
			// iohorb receives the transform unchanged.
			if ((int)this.writer.msnfge.xwsczc == 0)
			{
				adjusted.rvijlg = -transform.rvijlg;
				adjusted.rvijlh = -transform.rvijlh;
			}
			this.iohoqy.dbnsrg(adjusted);
			this.iohorb.dbnsrg(transform);
		}

		public void koexjk()
		{
			// Nothing is written while the pending transform reports rvijle.
			if (this.iohoqy.rvijle)
			{
				return;
			}
			double[] elements = this.iohoqy.dbnsrb();
			// Only six slots of the array are filled, from the matrix elements returned by dbnsrb.
			object[] args = new object[esyylg.vnctql(33)];
			args[esyylg.vnctql(0)] = elements[esyylg.vnctql(0)];
			args[esyylg.vnctql(2)] = elements[esyylg.vnctql(2)];
			args[esyylg.vnctql(4)] = elements[esyylg.vnctql(4)];
			args[esyylg.vnctql(5)] = elements[esyylg.vnctql(5)];
			args[esyylg.vnctql(1)] = elements[esyylg.vnctql(1)];
			args[esyylg.vnctql(3)] = elements[esyylg.vnctql(3)];
			this.writer.fypjgm(esyylf.vnctqi(606420), args);
			// Folds the pending transform into iohoqx and resets it to default, so it is not
			// applied to iohoqx again. iohoqz and iohora then take copies, and dbnsrc is called on
			// iohora.
			this.iohoqx.dbnsrg(this.iohoqy);
			this.iohoqy = default(esyuys);
			this.iohoqz = this.iohoqx;
			this.iohora = this.iohoqz;
			this.iohora.dbnsrc();
		}

		public void koexjl(esyuyy source)
		{
			esyuyk content = new esyuyk();
			content.jyefpo(source);
			this.WriteContentStart(content);
		}

		public void koexjm(esyuyk content)
		{
			this.WriteContentStart(content);
		}

		/// <summary>
		/// Pending transforms are flushed after fypjha and before the opening command, which
		/// content.syoaim chooses from two options.
		/// </summary>
		private void WriteContentStart(esyuyk content)
		{
			this.writer.fypjha();
			this.koexjk();
			this.writer.fypjgl(((int)content.syoaim == esyylg.vnctql(2)) ? esyylf.vnctqi(606346) : esyylf.vnctqi(606348));
		}

		private readonly esyuzi writer;

		internal esyuxl iohoqe;

		internal int iohoqf;

		private double lineWidth = esyylg.vnctqo(95.0);

		/// <summary>
		/// Cap, join and dash style start at -1, so the first pen with a non-negative value writes
		/// it.
		/// </summary>
		private int lineCap = -1;

		private int lineJoin = -1;

		private double miterLimit = esyylg.vnctqo(95.0);

		private esyuwn dashStyle = (esyuwn)(-1);

		private string dashPattern;

		private esyuxw strokeColor = esyuxw.ksvusj;

		private bool strokeFlag;

		private esyuxw fillColor = esyuxw.ksvusj;

		private bool fillFlag;

		internal esyusa iohoqq;

		private string currentFontName = string.Empty;

		private double currentFontSize;

		private int textRenderMode;

		private double textStrokeWidth;

		public esyuyw iohoqv;

		public bool iohoqw;

		public esyuys iohoqx;

		/// <summary>
		/// Holds transforms added by koexjj that koexjk has not yet written.
		/// </summary>
		public esyuys iohoqy;

		public esyuys iohoqz;

		public esyuys iohora;

		/// <summary>
		/// Accumulates every transform passed to koexjj without the sign change and is never
		/// flushed here.
		/// </summary>
		public esyuys iohorb;
	}
}
