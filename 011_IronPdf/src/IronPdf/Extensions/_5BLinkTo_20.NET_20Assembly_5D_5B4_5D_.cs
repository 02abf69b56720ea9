/*
 * Variant of the vswpas line drawer whose kfcpvs also calls rgfduj and passes the gap fmtqex, and
 * fmtqex divided by a constant, to rgfdun before drawing the line.
 */
namespace IronPdf.Extensions
{
	internal sealed class vswpaq : vswpas
	{
		public override void kfcpvs(vswovm canvas, float left, float bottom, float right, float top, float y)
		{
			canvas.rgfdud();
			canvas.rgfduj(vswqqf.ymnhmm(1));
			canvas.rgfdun(vswqqf.ymnhmo(1), fmtqex, fmtqex / vswqqf.ymnhmo(28));
			canvas.rgfdup(xsfgbd);
			ealqon(canvas, left, right, y);
			canvas.rgfdua();
		}

		public float fmtqex
		{
			get
			{
				return gap;
			}
			set
			{
				gap = value;
			}
		}

		private float gap = vswqqf.ymnhmo(152);
	}
}
