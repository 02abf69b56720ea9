/*
 * Combines two fvdymf parts: yctvwj renders first, then second with an offset from first's vxrybn
 * and sthuvp, and rtipvh sums both parts' vxrybn.
 */
using System.Drawing;
using IronPdf.Extensions;

namespace IronPdf.Extensions
{
	internal sealed class fvdyml : fvdymf
	{
		protected fvdymf first;

		protected fvdymf second;

		public fvdyml(fvdymf first, fvdymf second)
		{
			base.sthuvp = fvedlp.igfdbu(17);
			this.second = second;
			this.first = first;
		}

		/// <summary>
		/// This type does not support yctvwi; any call throws.
		/// </summary>
		public override Image yctvwi(Color firstColor, Color secondColor)
		{
			throw new System.InvalidOperationException(fvedlo.igfdbp(491634));
		}

		public override fvdyhf yctvwj(fvdyon canvas, fvdyfs bounds, fvdyfs clip)
		{
			// Sets second's rfxxiq from first's before second renders; with no rfxxiv it simply
			// copies first's value.
			if (this.second.rfxxiv != null)
			{
				this.second.rfxxiq = this.first.rfxxiq + this.second.rfxxir - this.second.rfxxiv.uxwsst(fvedlp.igfdbs(2), this.second.rfxxja);
			}
			else
			{
				this.second.rfxxiq = this.first.rfxxiq;
			}
			// firstArea is read before either part renders.
			fvdyhf firstArea = this.first.rtipvh;
			canvas.xodfua();
			this.first.yctvwj(canvas, bounds, clip);
			canvas.xodftx();
			// xodfsj runs only inside the second xodfua/xodftx pair, so it applies to second
			// alone.
			canvas.xodfua();
			canvas.xodfsj(fvedlp.igfdbu(16), fvedlp.igfdbu(1), fvedlp.igfdbu(1), fvedlp.igfdbu(16), firstArea.vxrybn + this.sthuvp, firstArea.lvpwrn - this.first.rfxxiq);
			this.second.yctvwj(canvas, bounds, clip);
			canvas.xodftx();
			return this.rtipvh;
		}

		public override fvdyhf rtipvh
		{
			get
			{
				fvdyhf rtipvh = this.first.rtipvh;
				// If first's vxrybn is 10, second's is 5 and sthuvp is 2, then vxrybl becomes 17.
				rtipvh.vxrybl = rtipvh.vxrybn + this.second.rtipvh.vxrybn + this.sthuvp;
				return rtipvh;
			}
		}
	}
}
