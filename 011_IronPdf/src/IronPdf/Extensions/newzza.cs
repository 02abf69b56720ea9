/*
 * Uses a MemoryStream as the buffer: callers write through ydspmu, and ydspmv copies its whole
 * content to output via WriteTo, whatever its current position.
 */
using System.IO;


namespace IronPdf.Extensions
{
	internal class newzza : newzyv
	{
		private readonly MemoryStream memory;
		public newzza()
		{
			this.memory = new MemoryStream();
		}
		public Stream ydspmu()
		{
			return this.memory;
		}
		public void ydspmv(Stream output)
		{
			this.memory.WriteTo(output);
		}
	}
}
