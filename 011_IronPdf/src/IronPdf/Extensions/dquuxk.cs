/*
 * Keeps a cache of the graphics state last written through the dquuxl writer and emits an operator
 * only when a requested value differs from the cached one. gxotpn takes line width, join, cap,
 * miter limit, dash and stroke color from a pen. gxotpo takes fill color or a pattern from a
 * brush, and gxotpr adds text render mode, text stroke width and font on top of gxotpo. A change
 * in a color's aybjxt component also registers a graphics-state resource once the writer's
 * sygcrg.ofwrju reaches a threshold. gxotps accumulates transforms in bckxcb, and gxotpt flushes
 * them; FinishPath calls gxotpt before it writes its closing operator.
 */
using IronPdf;
using IronPdf.Extensions;
using System;
using System.Globalization;
using System.Text;

namespace IronPdf.Extensions
{
	internal sealed class dquuxk : dquujj
	{
		private double currentLineWidth = dquyjj.rdaihk(95);

		/// <summary>
		/// The join and cap caches start at -1, so the first pen whose value is not -1 writes them.
		/// </summary>
		private int currentLineJoin = -1;

		private int currentLineCap = -1;

		private readonly dquuxl writer;

		private double currentMiterLimit = dquyjj.rdaihk(95);

		private dquuuq currentDashStyle = (dquuuq)(-1);

		private dquuvz currentStrokeColor = dquuvz.ksqnfg;

		private bool currentStrokeStateFlag = false;

		private dquuvz currentFillColor = dquuvz.ksqnfg;

		private bool currentFillStateFlag = false;

		private string currentFontName = string.Empty;

		internal dquuvo bckxbh;

		internal int bckxbi;

		private string currentDashPattern;

		internal dquuqd bckxbt;

		private double currentFontSize;

		private int currentTextMode;

		private double currentTextStrokeWidth;

		public dquuwz bckxby;

		public bool bckxbz;

		public dquuwv bckxca;

		public dquuwv bckxcb;

		public dquuwv bckxcc;

		public dquuwv bckxcd;

		public dquuwv bckxce;

		public dquuxk(dquuxl writer)
		{
			this.writer = writer;
		}

		object dquujj.Clone()
		{
			return gxotpk();
		}

		/// <summary>
		/// MemberwiseClone makes a shallow copy: the cached values are copied, but the clone shares
		/// the same writer and reference fields.
		/// </summary>
		public dquuxk gxotpk()
		{
			return (dquuxk)MemberwiseClone();
		}

		public void gxotpl()
		{
			writer.kjpddb(dquyji.rdaihe(602619));
		}

		public void gxotpm()
		{
			writer.kjpddb(dquyji.rdaihe(602623));
		}

		public void gxotpn(dquuwx pen, dquula colorSpace)
		{
			dquuvz color = pen.janfgp;
			bool stateFlag = pen.janfgw;
			// The color is converted to the target color space before any comparison, so the cache
			// holds converted colors.
			color = dquuoc.vvwxjv(colorSpace, color);
			if (currentLineWidth != pen.cpcmsq)
			{
				writer.kjpddc(dquyji.rdaihe(602611), (object)pen.cpcmsq);
				currentLineWidth = pen.cpcmsq;
			}
			if (currentLineJoin != (int)pen.cpcmsm)
			{
				writer.kjpddc(dquyji.rdaihe(602604), (object)(int)pen.cpcmsm);
				currentLineJoin = (int)pen.cpcmsm;
			}
			if (currentLineCap != (int)pen.cpcmsn)
			{
				writer.kjpddc(dquyji.rdaihe(602599), (object)(int)pen.cpcmsn);
				currentLineCap = (int)pen.cpcmsn;
			}
			// The miter limit is checked only while the cached join is 0. The pen value is
			// truncated to int, and a truncated 0 is skipped, so the cache keeps its old value.
			if (currentLineJoin == 0 && currentMiterLimit != (int)pen.cpcmso)
			{
				if ((int)pen.cpcmso != 0)
				{
					writer.kjpddf(dquyji.rdaihe(602654), (int)pen.cpcmso);
					currentMiterLimit = (int)pen.cpcmso;
				}
			}
			if (currentDashStyle != pen.cpcmsl || (int)pen.cpcmsl == dquyjj.rdaihh(26))
			{
				double dashFactor = pen.janfgx;
				double scaledDash = dquyjj.rdaihk(176) * dashFactor;
				dquuuq dashStyle = pen.janfgs;
				// A dash factor equal to this constant forces the style to value 0, whatever style
				// the pen carries.
				if (dashFactor == dquyjj.rdaihk(19))
				{
					dashStyle = (dquuuq)dquyjj.rdaihh(0);
				}
				switch (dashStyle)
				{
				case dquuuq.awhivd:
					writer.kjpddb(dquyji.rdaihe(602641));
					break;
				case dquuuq.awhive:
					writer.kjpddc(dquyji.rdaihe(602632), (object)scaledDash, (object)dashFactor);
					break;
				case dquuuq.awhivf:
					writer.kjpddc(dquyji.rdaihe(602672), (object)dashFactor);
					break;
				case dquuuq.awhivg:
					writer.kjpddc(dquyji.rdaihe(602659), (object)scaledDash, (object)dashFactor);
					break;
				case dquuuq.awhivh:
					writer.kjpddc(dquyji.rdaihe(602745), (object)scaledDash, (object)dashFactor);
					break;
				case dquuuq.awhivi:
					{
						// Each custom dash entry is scaled by the pen width. For entries [3,1,2]
						// and width 2 this writes 6, 2 and 4, with a separator character between
						// entries.
						StringBuilder stringBuilder = new StringBuilder(dquyji.rdaihe(602757), dquyjj.rdaihh(16));
						int count = (pen.cpcmsk == null) ? dquyjj.rdaihh(0) : pen.cpcmsk.Length;
						for (int i = dquyjj.rdaihh(0); i < count; i += dquyjj.rdaihh(1))
						{
							if (i > dquyjj.rdaihh(0))
							{
								stringBuilder.Append((char)dquyjj.rdaihh(36));
							}
							stringBuilder.Append(dquuof.usuuhi(pen.cpcmsk[i] * pen.cpcmsq));
						}
						// An odd entry count gets one extra entry, derived from the pen width, so
						// the pattern has an even number of entries.
						if (count > dquyjj.rdaihh(0) && count % dquyjj.rdaihh(2) == dquyjj.rdaihh(1))
						{
							stringBuilder.Append((char)dquyjj.rdaihh(36));
							stringBuilder.Append(dquuof.usuuhi(dquyjj.rdaihk(187) * pen.cpcmsq));
						}
						// The dash phase is also scaled by the pen width, with invariant-culture
						// formatting so the decimal separator does not depend on locale.
						stringBuilder.AppendFormat((IFormatProvider)CultureInfo.InvariantCulture, dquyji.rdaihe(602811), (object)(pen.cpcmsj * pen.cpcmsq));
						string dashPattern = stringBuilder.ToString();
						currentDashPattern = dashPattern;
						writer.kjpddb(dashPattern);
						break;
					}
				}
				// The cache is updated even for a style that no case handles, and then nothing is
				// written.
				currentDashStyle = dashStyle;
			}
			// In color space 2 the cached and new colors are compared with dquuoc.vvwxjx. In other
			// spaces only the aybjxs component is compared.
			if ((int)colorSpace != dquyjj.rdaihh(2))
			{
				if (currentStrokeColor.aybjxs != color.aybjxs)
				{
					writer.kjpddb(dquuof.usuuhk(color, (dquula)dquyjj.rdaihh(1)));
					writer.kjpddb(dquyji.rdaihe(602805));
				}
			}
			else if (!dquuoc.vvwxjx(currentStrokeColor, color))
			{
				writer.kjpddb(dquuof.usuuhk(color, (dquula)dquyjj.rdaihh(2)));
				writer.kjpddb(dquyji.rdaihe(602798));
			}
			// The graphics-state resource is written only when the writer's level is high enough
			// and the aybjxt component or the state flag changed. The writer's wwhsay flag is set
			// when aybjxt is below a limit.
			if (writer.sygcrg.ofwrju >= dquyjj.rdaihh(79) && (currentStrokeColor.aybjxt != color.aybjxt || currentStrokeStateFlag != stateFlag))
			{
				dquuqb graphicsState = writer.sygcrg.ofwriv.helalk(color.aybjxt, stateFlag);
				string stateName = writer.sygcrh.yiwieh(graphicsState);
				writer.kjpddd(dquyji.rdaihe(602786), stateName);
				if (writer.wwhsay != null && color.aybjxt < dquyjj.rdaihk(22))
				{
					writer.wwhsay.isjrbk = dquyjj.rdaihh(1) != 0;
				}
			}
			// The stroke cache is updated even when nothing was written, so the next call compares
			// against this pen.
			currentStrokeColor = color;
			currentStrokeStateFlag = stateFlag;
		}

		public void gxotpo(dquuvx brush, dquula colorSpace, int mode, double width)
		{
			dquuxd solidBrush = brush as dquuxd;
			if (solidBrush != null)
			{
				dquuvz color = solidBrush.ycpamq;
				bool stateFlag = solidBrush.ycpamr;
				// For a solid brush, mode 0 fills only. Mode 2 fills with the state flag off and
				// strokes with a pen whose width is scaled from the width argument. Any other mode
				// throws.
				if (mode == 0)
				{
					ApplyFillColor(color, stateFlag, colorSpace);
					return;
				}
				if (mode == dquyjj.rdaihh(2))
				{
					ApplyFillColor(color, dquyjj.rdaihh(0) != 0, colorSpace);
					gxotpn(new dquuwx(color, width * dquyjj.rdaihk(178)), colorSpace);
					return;
				}
				throw new InvalidOperationException(dquyji.rdaihe(602842));
			}
			// A non-solid brush is accepted only in mode 0. A brush that is neither solid nor a
			// pattern is then ignored without output.
			if (mode != 0)
			{
				throw new InvalidOperationException(dquyji.rdaihe(602860));
			}
			dquuwu patternBrush = brush as dquuwu;
			if (patternBrush == null)
			{
				return;
			}
			dquuwv transform = writer.wwhsaz;
			// The pattern transform is the writer's wwhsaz combined with bckxcc. The registered
			// pattern name is written by two operators.
			transform.cfwwqg(bckxcc);
			dquura pattern = new dquura(writer.sygcrg);
			pattern.twnngr(patternBrush, transform, writer);
			string patternName = writer.sygcrh.yiwiel(pattern);
			writer.kjpddd(dquyji.rdaihe(602916), patternName);
			writer.kjpddd(dquyji.rdaihe(602961), patternName);
			// The cached fill color is reset to its initial value, so the next solid fill is not
			// compared against the color used before the pattern.
			currentFillColor = dquuvz.ksqnfg;
		}

		private void ApplyFillColor(dquuvz color, bool stateFlag, dquula colorSpace)
		{
			color = dquuoc.vvwxjv(colorSpace, color);
			if ((int)colorSpace == dquyjj.rdaihh(2))
			{
				if (currentFillColor.aybjxz || !dquuoc.vvwxjx(currentFillColor, color))
				{
					writer.kjpddb(dquuof.usuuhk(color, (dquula)dquyjj.rdaihh(2)));
					writer.kjpddb(dquyji.rdaihe(602947));
				}
			}
			else if (currentFillColor.aybjxz || currentFillColor.aybjxs != color.aybjxs)
			{
				writer.kjpddb(dquuof.usuuhk(color, (dquula)dquyjj.rdaihh(1)));
				writer.kjpddb(dquyji.rdaihe(602958));
			}
			if (writer.sygcrg.ofwrju >= dquyjj.rdaihh(79) && (currentFillColor.aybjxt != color.aybjxt || currentFillStateFlag != stateFlag))
			{
				dquuqb graphicsState = writer.sygcrg.ofwriv.helalj(color.aybjxt, stateFlag);
				string stateName = writer.sygcrh.yiwieh(graphicsState);
				writer.kjpddd(dquyji.rdaihe(602951), stateName);
				if (writer.wwhsay != null && color.aybjxt < dquyjj.rdaihk(22))
				{
					writer.wwhsay.isjrbk = dquyjj.rdaihh(1) != 0;
				}
			}
			currentFillColor = color;
			currentFillStateFlag = stateFlag;
		}

		internal void gxotpq(double alpha, dquula colorSpace)
		{
			// Reuses the cached fill color and state flag and changes only aybjxt, so callers can
			// adjust that one component without knowing the current color.
			dquuvz color = currentFillColor;
			color.aybjxt = alpha;
			ApplyFillColor(color, currentFillStateFlag, colorSpace);
		}

		public void gxotpr(dquuwd font, dquuvx brush, int renderMode)
		{
			// The font size doubles as the stroke width for render mode 2 in gxotpo.
			gxotpo(brush, writer.wwhsaw, renderMode, font.fmpgjn);
			if (currentTextMode != renderMode)
			{
				writer.kjpddf(dquyji.rdaihe(603007), renderMode);
				currentTextMode = renderMode;
			}
			if (currentTextMode == 0)
			{
				// Render mode 0 resets the text stroke width to the constant. Other modes derive
				// it from the font size using the same factor as the pen in gxotpo.
				if (currentTextStrokeWidth != dquyjj.rdaihk(19))
				{
					writer.kjpddb(dquyji.rdaihe(602999));
					currentTextStrokeWidth = dquyjj.rdaihk(19);
				}
			}
			else
			{
				double strokeWidth = font.fmpgjn * dquyjj.rdaihk(178);
				if (currentTextStrokeWidth != strokeWidth)
				{
					writer.kjpddg(dquyji.rdaihe(602985), strokeWidth);
					currentTextStrokeWidth = strokeWidth;
				}
			}
			bckxbt = null;
			string fontName = writer.kjpdcu(font, out bckxbt);
			// The font operator is repeated when the name or the size changes.
			if (fontName != currentFontName || currentFontSize != font.fmpgjn)
			{
				writer.kjpdde(dquyji.rdaihe(603035), fontName, font.fmpgjn);
				currentFontName = fontName;
				currentFontSize = font.fmpgjn;
			}
		}

		public void gxotps(dquuwv offset, dquuvb unit)
		{
			dquuwv adjusted = offset;
			// In this writer mode both components are negated for bckxcb, so (3,4) becomes
			// (-3,-4), while bckxce receives the raw offset.
			if (writer.sygcrf.jgdkor == dquuvc.skfoplq)
			{
				adjusted.ooslol = -offset.ooslol;
				adjusted.ooslom = -offset.ooslom;
			}
			bckxcb.cfwwqg(adjusted);
			bckxce.cfwwqg(offset);
		}

		public void gxotpt()
		{
			// When bckxcb reports oosloj, nothing is written and the accumulated transforms stay
			// as they are.
			if (bckxcb.oosloj)
			{
				return;
			}
			// Six matrix entries are copied to the same positions in the argument array, and the
			// other positions stay null.
			double[] matrix = bckxcb.cfwwqb();
			object[] values = new object[dquyjj.rdaihh(32)];
			values[dquyjj.rdaihh(0)] = matrix[dquyjj.rdaihh(0)];
			values[dquyjj.rdaihh(1)] = matrix[dquyjj.rdaihh(1)];
			values[dquyjj.rdaihh(2)] = matrix[dquyjj.rdaihh(2)];
			values[dquyjj.rdaihh(3)] = matrix[dquyjj.rdaihh(3)];
			values[dquyjj.rdaihh(13)] = matrix[dquyjj.rdaihh(13)];
			values[dquyjj.rdaihh(26)] = matrix[dquyjj.rdaihh(26)];
			writer.kjpddc(dquyji.rdaihe(603017), values);
			bckxca.cfwwqg(bckxcb);
			// bckxcb is cleared only after it has been folded into bckxca, so a pending transform
			// is written once. bckxcc and bckxcd are then rebuilt from bckxca.
			bckxcb = default(dquuwv);
			bckxcc = bckxca;
			bckxcd = bckxcc;
			bckxcd.cfwwqc();
		}

		public void gxotpv(dquuwn path)
		{
			FinishPath(path);
		}

		private void FinishPath(dquuwn path)
		{
			writer.kjpddq();
			gxotpt();
			// The pending transform is flushed after kjpddq and before the closing operator, which
			// depends on whether path.hpwvhx equals 1.
			writer.kjpddb((int)path.hpwvhx == dquyjj.rdaihh(1) ? dquyji.rdaihe(603115) : dquyji.rdaihe(603121));
		}
	}
}
