/*
 * Provides a barcode base whose bars and gaps are either thin, at info.mlkteu, or thick, at that
 * width times a bounded ratio. RenderBar and RenderGap each move info.mlktep.X right by their
 * width, so calling them in sequence lays elements end to end. RenderText draws the code's text at
 * an offset that depends on the direction. Subclasses supply CalculateThinBarWidth.
 */
using System;
using PdfSharp.Drawing;

namespace IronPdf.Extensions
{
	internal abstract class ThickThinBarCode : nexaxo
	{
		private double wideNarrowRatio = nexayw.zmo(180);

		public override double ytviwm
		{
			get
			{
				return wideNarrowRatio;
			}
			set
			{
				double a = value;
				double b = nexayw.zmo(158);
				// Accepts only ratios from zmo(1) to zmo(158) inclusive and throws for anything
				// outside that range.
				if (a > b || value < nexayw.zmo(1))
				{
					throw new ArgumentOutOfRangeException(nexayx.ecopfq("", 59214), nexaxq.mgppkv);
				}
				wideNarrowRatio = value;
			}
		}

		public ThickThinBarCode(string text, XSize size, nexaxy direction)
			: base(text, size, direction)
		{
		}

		internal abstract void CalculateThinBarWidth(nexaxp info);

		internal double GetBarWidth(nexaxp info, bool isThick)
		{
			// num is 0 only for a thick bar, e.g. mlkteu 2 and ratio 3 give 6 thick and 2 thin.
			int num = ((!isThick) ? 1 : 0);
			if (num == 0)
			{
				return info.mlkteu * wideNarrowRatio;
			}
			return info.mlkteu;
		}

		internal void RenderBar(nexaxp info, bool isThick)
		{
			double num = GetBarWidth(info, isThick);
			XSize size = base.ldsxiu;
			double height = size.Height;
			double x = info.mlktep.X;
			double y = info.mlktep.Y;
			nexaya direction = ytviwl;
			// For these two directions the bar is shortened by the text height, and under
			// uugero(20) its top also moves down by that height, leaving room for the text.
			if ((int)direction == nexayw.uugero(20))
			{
				height -= info.mlktes.ckshen(base.ldsxiu, info.mlkter).Height;
				y += info.mlktes.ckshen(base.ldsxiu, info.mlkter).Height;
			}
			else if ((int)direction == nexayw.uugero(1))
			{
				height -= info.mlktes.ckshen(base.ldsxiu, info.mlkter).Height;
			}
			XRect rect = new XRect(x, y, num, height);
			info.mlktes.ckshct(info.mlkteo, rect);
			// Advancing X after the fill makes the next bar or gap start where this one ends.
			info.mlktep.X += num;
		}

		internal void RenderGap(nexaxp info, bool isThick)
		{
			// A gap only moves X forward and draws nothing.
			info.mlktep.X += GetBarWidth(info, isThick);
		}

		internal void RenderText(nexaxp info)
		{
			// A missing font is created once and stored in info, so later calls reuse it; its size
			// is the height divided by zmo(177).
			if (info.mlkter == null)
			{
				XSize size = base.ldsxiu;
				info.mlkter = new nexavw(nexayx.ecopfq("", 61735), size.Height / nexayw.zmo(177));
			}
			XPoint p = info.mlktet + nexaxt.meqmre(base.ldsxiu, (nexaxx)nexayw.uugero(0), base.ldsxiu);
			nexaya direction = ytviwl;
			// Cases 0 and 1 move the text point up or down by the text height, and cases 2 and 3
			// draw at p as is; any other direction draws no text.
			switch ((int)direction - nexayw.uugero(2))
			{
			case 0:
				p = new XPoint(p.X, p.Y - info.mlktes.ckshen(base.ldsxiu, info.mlkter).Height);
				info.mlktes.ckshel(base.ldsxiu, info.mlkter, info.mlkteo, new XRect(p, base.ldsxiu), nexaww.ehgtri);
				break;
			case 1:
				p = new XPoint(p.X, info.mlktes.ckshen(base.ldsxiu, info.mlkter).Height + p.Y);
				info.mlktes.ckshel(base.ldsxiu, info.mlkter, info.mlkteo, new XRect(p, base.ldsxiu), nexaww.ehgtrb);
				break;
			case 2:
				info.mlktes.ckshel(base.ldsxiu, info.mlkter, info.mlkteo, new XRect(p, base.ldsxiu), nexaww.ehgtri);
				break;
			case 3:
				info.mlktes.ckshel(base.ldsxiu, info.mlkter, info.mlkteo, new XRect(p, base.ldsxiu), nexaww.ehgtrb);
				break;
			}
		}
	}
}
