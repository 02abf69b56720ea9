/*
 * Adapts newzyx as a newzyv: callers write to the chunked stream from ydspmu, and ydspmv copies
 * everything written so far to output.
 */
using System.IO;


namespace IronPdf.Extensions
{
	internal class newzyz : newzyv
	{
		private readonly newzyx buffer;
		public newzyz()
		{
			this.buffer = new newzyx();
		}
		public virtual Stream ydspmu()
		{
			return this.buffer;
		}
		public virtual void ydspmv(Stream output)
		{
			this.buffer.ypd(output);
		}
	}
}
