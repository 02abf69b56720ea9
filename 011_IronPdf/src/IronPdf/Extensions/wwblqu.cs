/*
 * Keeps the last line, dash, stroke, fill, text and font settings sent through writer and sends a
 * new command only when a value differs from what was last sent, so repeated settings produce no
 * output. The euylkb overloads take a stroke, a fill source, a text style or a transform, compare
 * each part with the cached field and update that field. Fill and stroke may also register an
 * extra state object when writer.unvhfo.ccjfyk is high enough. Pending transforms collect in
 * recbvt until euylkd writes them out, and CompletePath calls euylkd before its closing command.
 */
using System;
using System.Globalization;
using System.Text;

namespace IronPdf.Extensions
{
	internal sealed class wwblqu : wwblct
	{
		private readonly wwblqv writer;

		internal wwbloy recbuz;

		internal int recbva;

		private double lineWidth = wwbpct.aybl(93);

		/// <summary>
		/// Starting at -1 makes the first call write a join or cap command unless the incoming
		/// value is also -1.
		/// </summary>
		private int lineJoin = -1;

		private int lineCap = -1;

		private double miterLimit = wwbpct.aybl(93);

		private wwbloa dashStyle = (wwbloa)(-1);

		private string dashPattern;

		private wwblpj strokeColor = wwblpj.hmeugz;

		private bool strokeFlag;

		private wwblpj fillColor = wwblpj.hmeugz;

		private bool fillFlag;

		internal wwbljn recbvl;

		private string fontName = string.Empty;

		private double fontSize;

		private int textMode;

		private double textStrokeWidth;

		public wwblqj recbvq;

		public bool recbvr;

		public wwblqf recbvs;

		public wwblqf recbvt;

		public wwblqf recbvu;

		public wwblqf recbvv;

		public wwblqf recbvw;

		public wwblqu(wwblqv ter)
		{
			writer = ter;
		}

		object wwblct.Clone()
		{
			return euylkb();
		}

		/// <summary>
		/// MemberwiseClone makes a shallow copy: cached values are copied, and the copy shares the
		/// same writer reference.
		/// </summary>
		public wwblqu euylkb()
		{
			return (wwblqu)MemberwiseClone();
		}

		public void awmu()
		{
			writer.qodnge(wwbpcs.dulxbi(437352));
		}

		public void euylkc()
		{
			writer.qodnge(wwbpcs.dulxbi(437348));
		}

		public void euylkb(wwblqh tes, wwblek a)
		{
			wwblpj color = tes.agveyj;
			bool flag = tes.agveyj;
			color = wwblhm.bcdjqn(a, color);
			if (lineWidth != tes.hptslm)
			{
				writer.qodnge(wwbpcs.dulxbi(437344), tes.hptslm);
				lineWidth = tes.hptslm;
			}
			if (lineJoin != (int)tes.hptsli)
			{
				writer.qodnge(wwbpcs.dulxbi(437367), (int)tes.hptsli);
				lineJoin = (int)tes.hptsli;
			}
			if (lineCap != (int)tes.hptslj)
			{
				writer.qodnge(wwbpcs.dulxbi(437324), (int)tes.hptslj);
				lineCap = (int)tes.hptslj;
			}
			// The miter limit is only checked while the cached join is 0, and a limit that
			// truncates to 0 is never written. The value is compared and written as an int, so 4.7
			// is treated as 4.
			if (lineJoin == 0 && miterLimit != (int)tes.hptslk)
			{
				if ((int)tes.hptslk != 0)
				{
					writer.qodnge(wwbpcs.dulxbi(437317), (int)tes.hptslk);
					miterLimit = (int)tes.hptslk;
				}
			}
			// A style value of 5 rebuilds the dash output on every call, even when the cached
			// style matches.
			if (dashStyle != tes.hptslh || (int)tes.hptslh == 5)
			{
				double num2 = tes.agveyl;
				// For example, a width num2 of 2 gives a first dash argument of wwbpct.aybl(174)
				// times 2, used by three of the cases.
				double arg2 = wwbpct.aybl(174) * num2;
				wwbloa wwbloa = tes.agveyj;
				// A width equal to wwbpct.aybl(17) resets the style to its default value before
				// the switch.
				if (num2 == wwbpct.aybl(17))
				{
					wwbloa = default(wwbloa);
				}
				switch (wwbloa)
				{
				case wwbloa.sycyol:
					writer.qodnge(wwbpcs.dulxbi(437314));
					break;
				case wwbloa.sycyom:
					writer.qodnge(wwbpcs.dulxbi(437339), arg2, num2);
					break;
				case wwbloa.sycyon:
					writer.qodnge(wwbpcs.dulxbi(437283), num2);
					break;
				case wwbloa.sycyoo:
					writer.qodnge(wwbpcs.dulxbi(437296), arg2, num2);
					break;
				case wwbloa.sycyop:
					writer.qodnge(wwbpcs.dulxbi(437482), arg2, num2);
					break;
				case wwbloa.sycyoq:
				{
					// Each hptslg entry is scaled by the width hptslm. An odd count gets one extra
					// element, so [2,1,3] with width 2 gives 4, 2, 6 and aybl(185)*2, followed by
					// hptslf*hptslm.
					StringBuilder stringBuilder = new StringBuilder(wwbpcs.dulxbi(437422), wwbpct.dulxbi(16));
					int num3 = (tes.hptslg != null) ? tes.hptslg.Length : 0;
					for (int i = 0; i < num3; i++)
					{
						if (i > 0)
						{
							stringBuilder.Append((char)wwbpct.dulxbi(36));
						}
						stringBuilder.Append(wwblhp.tujchs(tes.hptslg[i] * tes.hptslm));
					}
					if (num3 > 0 && num3 % 2 == 1)
					{
						stringBuilder.Append((char)wwbpct.dulxbi(36));
						stringBuilder.Append(wwblhp.tujchs(wwbpct.aybl(185) * tes.hptslm));
					}
					stringBuilder.AppendFormat((IFormatProvider)CultureInfo.InvariantCulture, wwbpcs.dulxbi(437416), tes.hptslf * tes.hptslm);
					string format = stringBuilder.ToString();
					dashPattern = format;
					writer.qodnge(format);
					break;
				}
				}
				// The style is cached even when no case matched and nothing was written.
				dashStyle = wwbloa;
			}
			// Mode 2 compares colours with wwblhm.bcdjqn, and other modes compare only yxffqw.
			// Both branches write the converted colour and then a command.
			if ((int)a != 2)
			{
				if (strokeColor.yxffqw != color.yxffqw)
				{
					writer.qodnge(wwblhp.tujchs(color, (wwblek)1));
					writer.qodnge(wwbpcs.dulxbi(437438));
				}
			}
			else if (!wwblhm.bcdjqn(strokeColor, color))
			{
				writer.qodnge(wwblhp.tujchs(color, (wwblek)2));
				writer.qodnge(wwbpcs.dulxbi(437429));
			}
			// The state object is built from yxffqv and the flag, registered through trqwmr and
			// named in the output. A yxffqv below wwbpct.aybl(25) also sets lcvcje on xqsewr when
			// it exists.
			if (writer.unvhfo.ccjfyk >= wwbpct.dulxbi(80) && (strokeColor.yxffqv != color.yxffqv || strokeFlag != flag))
			{
				wwbljl state = writer.unvhfo.ccjfyj.soryvv(color.yxffqv, flag);
				string stateName = writer.unvhfo.trqwmr(state);
				writer.qodnge(wwbpcs.dulxbi(437425), stateName);
				if (writer.xqsewr != null && color.yxffqv < wwbpct.aybl(25))
				{
					writer.xqsewr.lcvcje = true;
				}
			}
			// The cache is updated whether or not anything was written.
			strokeColor = color;
			strokeFlag = flag;
		}

		public void euylkb(wwblph tet, wwblek a, int b, double c)
		{
			wwblqn wwblqn = tet as wwblqn;
			if (wwblqn != null)
			{
				wwblpj color = wwblqn.qkoahp;
				bool flag = wwblqn.qkoahp;
				// With b 0 only the fill is set. With b 2 the fill is set with its flag cleared,
				// and a stroke of width c*wwbpct.aybl(176) is added. Any other b throws.
				if (b == 0)
				{
					ApplyFill(color, flag, a);
					return;
				}
				if (b == 2)
				{
					ApplyFill(color, false, a);
					euylkb(new wwblqh(color, c * wwbpct.aybl(176)), a);
					return;
				}
				throw new InvalidOperationException(wwbpcs.dulxbi(437385));
			}
			if (b != 0)
			{
				throw new InvalidOperationException(wwbpcs.dulxbi(437623));
			}
			wwblqe wwblqe = tet as wwblqe;
			if (wwblqe == null)
			{
				return;
			}
			// The pattern matrix combines writer.xqsews with recbvu. Sources that are neither
			// wwblqn nor wwblqe return here without writing.
			wwblqf matrix = writer.xqsews;
			matrix.hsspip(recbvu);
			wwblkk pattern = new wwblkk(writer.unvhfo);
			pattern.txrimm(wwblqe, matrix, writer);
			string patternName = writer.unvhfo.trqwmr(pattern);
			writer.qodnge(wwbpcs.dulxbi(437519), patternName);
			writer.qodnge(wwbpcs.dulxbi(437506), patternName);
			// Resetting the cached fill forces the next solid fill to be written again.
			fillColor = wwblpj.hmeugz;
		}

		private void ApplyFill(wwblpj color, bool flag, wwblek mode)
		{
			color = wwblhm.bcdjqn(mode, color);
			if ((int)mode == 2)
			{
				if (fillColor.yxffqv || !wwblhm.bcdjqn(fillColor, color))
				{
					writer.qodnge(wwblhp.tujchs(color, (wwblek)2));
					writer.qodnge(wwbpcs.dulxbi(437520));
				}
			}
			else if (fillColor.yxffqv || fillColor.yxffqw != color.yxffqw)
			{
				writer.qodnge(wwblhp.tujchs(color, (wwblek)1));
				writer.qodnge(wwbpcs.dulxbi(437525));
			}
			if (writer.unvhfo.ccjfyk >= wwbpct.dulxbi(80) && (fillColor.yxffqv != color.yxffqv || fillFlag != flag))
			{
				wwbljl state = writer.unvhfo.ccjfyj.soryvu(color.yxffqv, flag);
				string stateName = writer.unvhfo.trqwmr(state);
				writer.qodnge(wwbpcs.dulxbi(437740), stateName);
				if (writer.xqsewr != null && color.yxffqv < wwbpct.aybl(25))
				{
					writer.xqsewr.lcvcje = true;
				}
			}
			fillColor = color;
			fillFlag = flag;
		}

		internal void euylkb(double tev, wwblek a)
		{
			wwblpj wwblpj = fillColor;
			// Only yxffqv of the cached fill changes; the cached flag is reused.
			wwblpj.yxffqv = tev;
			ApplyFill(wwblpj, fillFlag, a);
		}

		public void euylkb(wwblpn tew, wwblph a, int b)
		{
			// The fill and stroke are applied before the text mode, with the font size as the
			// stroke base.
			euylkb(a, writer.xqsewp, b, tew.mkmamw);
			if (textMode != b)
			{
				writer.qodnge(wwbpcs.dulxbi(437732), b);
				textMode = b;
			}
			if (textMode == 0)
			{
				if (textStrokeWidth != wwbpct.aybl(17))
				{
					writer.qodnge(wwbpcs.dulxbi(437756));
					textStrokeWidth = wwbpct.aybl(17);
				}
			}
			else
			{
				// For example, with a size of 10 the stroke width is 10*wwbpct.aybl(176), written
				// only if it differs from the cache.
				double num2 = tew.mkmamw * wwbpct.aybl(176);
				if (textStrokeWidth != num2)
				{
					writer.qodnge(wwbpcs.dulxbi(437754), num2);
					textStrokeWidth = num2;
				}
			}
			// recbvl is cleared so that only this call's lookup fills it.
			recbvl = null;
			string font = writer.qodnge(tew, out recbvl);
			if (font == fontName && fontSize == tew.mkmamw)
			{
				return;
			}
			writer.qodnge(wwbpcs.dulxbi(437704), font, tew.mkmamw);
			fontName = font;
			fontSize = tew.mkmamw;
		}

		public void euylkb(wwblqf tex, wwblol a)
		{
			wwblqf wwblqf = tex;
			// When nrreur is 0, a copy has ombhts and ombhtt negated before joining recbvt, while
			// recbvw receives the unchanged tex.
			if (writer.unvhfo.nrreur == 0)
			{
				wwblqf.ombhts = -tex.ombhts;
				wwblqf.ombhtt = -tex.ombhtt;
			}
			recbvt.hsspip(wwblqf);
			recbvw.hsspip(tex);
		}

		public void euylkd()
		{
			// Nothing is written while recbvt.ombhts holds, and the pending transform is kept.
			if (recbvt.ombhts)
			{
				return;
			}
			double[] array = recbvt.awly();
			writer.qodnge(wwbpcs.dulxbi(437722), array[0], array[1], array[2], array[3], array[4], array[5]);
			// After writing its six values, the pending transform is folded into recbvs and
			// cleared. recbvu and recbvv then take recbvs's value, and hsspip() is called on
			// recbvv.
			recbvs.hsspip(recbvt);
			recbvt = default(wwblqf);
			recbvu = recbvs;
			recbvv = recbvu;
			recbvv.hsspip();
		}

		public void euylkb(wwblpx tez)
		{
			CompletePath(tez);
		}

		private void CompletePath(wwblpx tfa)
		{
			// The order matters: writer.qodngg runs first, then any pending transform, then the
			// closing command, which is chosen by tmvrme being 1.
			writer.qodngg();
			euylkd();
			writer.qodnge(((int)tfa.tmvrme == 1) ? wwbpcs.dulxbi(437880) : wwbpcs.dulxbi(437858));
		}

		internal static int euylkb(int tfb)
		{
			// Five codes map to fixed negative values, for example 163 gives -41. Any other code
			// gives -1.
			switch (tfb)
			{
			case 159:
				return -39;
			case 163:
				return -41;
			case 167:
				return -36;
			case 168:
				return -45;
			case 173:
				return -42;
			default:
				return -1;
			}
		}
	}
}
