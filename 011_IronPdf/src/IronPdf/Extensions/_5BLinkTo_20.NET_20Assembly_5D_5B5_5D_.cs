/*
 * Draws one horizontal segment at height y plus the cqtgmy offset inherited from vswpat. The
 * xsfgbe setting gives the segment's length and the xsfgbb setting its placement between left and
 * right.
 */
namespace IronPdf.Extensions
{
	internal class vswpas : vswpat
	{
		public vswpas()
		{
		}

		public vswpas(float lineWidth, float percentage, vswomr color, int alignment, float offset)
		{
			xsfgbd = lineWidth;
			xsfgbe = percentage;
			xsfgbc = color;
			xsfgbb = alignment;
			cqtgmy = offset;
		}

		public override void kfcpvs(vswovm canvas, float left, float bottom, float right, float top, float y)
		{
			canvas.rgfdud();
			ealqon(canvas, left, right, y);
			canvas.rgfdua();
		}

		public void ealqon(vswovm canvas, float left, float right, float y)
		{
			float length;
			// An xsfgbe below vswqqf.ymnhmo(1) is negated and used as an absolute length, while
			// other values scale the span from left to right proportionally.
			if (xsfgbe < vswqqf.ymnhmo(1))
			{
				length = -xsfgbe;
			}
			else
			{
				length = (right - left) * xsfgbe / vswqqf.ymnhmo(26);
			}
			float start;
			// start is an offset from left. An xsfgbb of 0 gives a constant start,
			// vswqqf.ymnhmm(6) puts the segment flush against right, and any other value divides
			// the leftover space by a constant.
			if (xsfgbb == 0)
			{
				start = vswqqf.ymnhmo(1);
			}
			else if (xsfgbb == vswqqf.ymnhmm(6))
			{
				start = right - left - length;
			}
			else
			{
				start = (right - left - length) / vswqqf.ymnhmo(28);
			}
			canvas.rgfdup(xsfgbd);
			// A null color leaves the canvas's current color in place.
			if (xsfgbc != null)
			{
				canvas.rgfdwg(xsfgbc);
			}
			// Both points share the same shifted y, so the segment is always horizontal, running
			// from start + left to start + length + left.
			canvas.rgfdtp(start + left, y + cqtgmy);
			canvas.rgfdtk(start + length + left, y + cqtgmy);
			canvas.rgfdve();
		}

		public int xsfgbb
		{
			get
			{
				return alignment;
			}
			set
			{
				alignment = value;
			}
		}

		public vswomr xsfgbc
		{
			get
			{
				return color;
			}
			set
			{
				color = value;
			}
		}

		public float xsfgbd
		{
			get
			{
				return lineWidth;
			}
			set
			{
				lineWidth = value;
			}
		}

		public float xsfgbe
		{
			get
			{
				return percentage;
			}
			set
			{
				percentage = value;
			}
		}

		private vswomr color;

		private int alignment = vswqqf.ymnhmm(1);

		private float lineWidth = vswqqf.ymnhmo(16);

		private float percentage = vswqqf.ymnhmo(26);
	}
}
