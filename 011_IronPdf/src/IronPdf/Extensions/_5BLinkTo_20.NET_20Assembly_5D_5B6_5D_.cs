/*
 * Line-drawing element that, unless a subclass overrides kfcpvs, forwards drawing to an optional
 * inner vswpar with y shifted by cqtgmy. A null inner draws nothing.
 */
namespace IronPdf.Extensions
{
	internal class vswpat : vswpar, vswoni
	{
		public vswpat()
		{
		}

		public vswpat(vswpar inner, float offset)
		{
			cqtgmx = inner;
			cqtgmy = offset;
		}

		public virtual void kfcpvs(vswovm canvas, float left, float bottom, float right, float top, float y)
		{
			cqtgmx?.kfcpvs(canvas, left, bottom, right, top, y + cqtgmy);
		}

		public bool ylabuk()
		{
			return vswqqf.ymnhmm(1) != 0;
		}

		public bool ylabul()
		{
			return vswqqf.ymnhmm(0) != 0;
		}

		public bool ylabuj(vswonj listener)
		{
			// A vswomx thrown by the listener is caught and turned into a fixed boolean result.
			try
			{
				return listener.wnywum(this);
			}
			catch (vswomx)
			{
				return vswqqf.ymnhmm(0) != 0;
			}
		}

		private vswpar inner;

		private float offset;

		public System.Collections.ArrayList yfmynr
		{
			get
			{
				// A new list holding one vswomv that wraps this element is built on every read, so
				// changing the returned list does not affect later reads.
				return new System.Collections.ArrayList
				{
					new vswomv(this, vswqqf.ymnhmm(1) != 0)
				};
			}
		}

		public virtual vswpar cqtgmx
		{
			get
			{
				return inner;
			}
			set
			{
				inner = value;
			}
		}

		public virtual float cqtgmy
		{
			get
			{
				return offset;
			}
			set
			{
				offset = value;
			}
		}

		private readonly int kind = vswqqf.ymnhmm(105);

		public int yfmyns => kind;
	}
}
