/*
 * Buffers data in a temporary file. ydspmu hands out a buffered stream over a freshly created temp
 * file. ydspmv closes that stream, reopens the file, copies it to output in fixed-size blocks,
 * then deletes the file.
 */
using System.IO;

namespace IronPdf.Extensions
{
	internal class newzyy : newzyv
	{
		private readonly BufferedStream tempStream;
		private readonly string tempFileName;
		public newzyy()
		{
			this.tempFileName = Path.GetTempFileName();
			this.tempStream = new BufferedStream(new FileStream(this.tempFileName, FileMode.Create));
		}
		public Stream ydspmu()
		{
			return this.tempStream;
		}
		public void ydspmv(Stream output)
		{
			// Disposing flushes buffered bytes to disk and releases the file so it can be
			// reopened; after this the stream from ydspmu is unusable, and since the file is
			// deleted at the end, a second call fails when opening it.
			this.tempStream.Dispose();
			BufferedStream input = new BufferedStream(new FileStream(this.tempFileName, FileMode.Open));
			byte[] copyBuffer = new byte[nexayw.uugero(314)];
			int read;
			while ((read = input.Read(copyBuffer, 0, copyBuffer.Length)) > 0)
			{
				output.Write(copyBuffer, 0, read);
			}
			input.Dispose();
			File.Delete(this.tempFileName);
		}
	}
}
