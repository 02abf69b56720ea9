/*
 * Holds a stream and an integer limit for subclasses; utknrd reports the limit, and utknre
 * forwards the flag only when the stream is an xmuull.
 */
using System.IO;

namespace IronPdf.Extensions
{
	internal abstract class xmuulp : xmuuft
	{
		internal xmuulp(global::System.IO.Stream stream, int limit)
		{
			nddjky = stream;
			this.limit = limit;
		}

		internal virtual int utknrd()
		{
			return limit;
		}

		protected virtual void utknre(bool on)
		{
			if (nddjky is xmuull)
			{
				((xmuull)nddjky).fcxhtk(on);
			}
		}

		protected readonly global::System.IO.Stream nddjky;

		private int limit;
	}
}
