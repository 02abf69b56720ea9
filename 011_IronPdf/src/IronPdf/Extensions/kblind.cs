/*
 * Combines two boxes into one, side by side: the right box's pleokv is aligned to the left box's,
 * the left box is drawn, then the right box is drawn offset by the left box's khfjkd plus the gap
 * xctshu. Each draw sits in its own evpcbh/evpcbe pair on the pdf.
 */
using System;
using System.Drawing;

namespace IronPdf.Extensions
{
	internal class kblind : kblimx
	{
		public kblind(kblimx left, kblimx right)
		{
			this.xctshu = kbljmm.zlr(16);
			this.leftBox = left;
			this.rightBox = right;
		}

		/// <summary>
		/// Rendering this pair to an Image is not supported; it can only be drawn with npwlgp.
		/// </summary>
		public override Image npwlgo(Color foreground, Color background)
		{
			throw new InvalidOperationException(kbljmn.uemyro("\ufffb쟁꫃㲥줧釩旫௭㺯㖱媳㢵᯷ǹɻ˽Ϳᨁ܃᠅ೇ≉狋\u3a4dᨏ䷑䰓⃕㗗㧙뒛㋝둟㓡", 58150));
		}

		public override kblihx npwlgp(kblipf pdf, kbligk starting_x, kbligk starting_y)
		{
			// Aligns the right box's pleokv to the left box's; with no value of its own, it takes
			// the left value directly.
			if (this.rightBox.pleokv != null)
			{
				this.rightBox.pleokv = this.leftBox.pleokv + this.rightBox.pleokw - this.rightBox.pleokv.xqgios(kbljmm.ohbdnm(5), this.rightBox.pleokz);
			}
			else
			{
				this.rightBox.pleokv = this.leftBox.pleokv;
			}
			kblihx leftBounds = this.leftBox.wbdvdx;
			pdf.evpcbh();
			this.leftBox.npwlgp(pdf, starting_x, starting_y);
			pdf.evpcbe();
			pdf.evpcbh();
			// The horizontal offset is the left box's khfjkd plus xctshu, and the vertical offset
			// is the left box's ecwvkg minus its pleokv.
			pdf.evpbzq(kbljmm.zlr(15), kbljmm.zlr(12), kbljmm.zlr(12), kbljmm.zlr(15), leftBounds.khfjkd + this.xctshu, leftBounds.ecwvkg - this.leftBox.pleokv);
			this.rightBox.npwlgp(pdf, starting_x, starting_y);
			pdf.evpcbe();
			return this.wbdvdx;
		}

		public override kblihx wbdvdx
		{
			get
			{
				kblihx result = this.leftBox.wbdvdx;
				// tmrwpw is the sum of both khfjkd values plus the gap, so khfjkd values of 40 and
				// 30 with xctshu g give 70 + g.
				result.tmrwpw = result.khfjkd + this.rightBox.wbdvdx.khfjkd + this.xctshu;
				return result;
			}
		}

		protected kblimx leftBox;

		protected kblimx rightBox;
	}
}
