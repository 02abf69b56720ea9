/*
 * Implements seytyj by buffering written bytes in a temporary file. yqddps returns the buffered
 * write stream, and yqddpt closes it, copies the file to output in 11200-byte reads, then deletes
 * the file.
 */
using System.IO;

namespace IronPdf.Extensions
{
	internal sealed class seytym
		: seytyj
	{
		private readonly BufferedStream tempStream;
		private readonly string tempFilePath;

		public seytym()
		{
			tempFilePath = System.IO.Path.GetTempFileName();
			tempStream = new BufferedStream(new FileStream(tempFilePath, FileMode.Create));
		}

		public Stream yqddps() => tempStream;

		public void yqddpt(
			Stream output)
		{
			// Closing first flushes the buffered bytes and frees the file so it can be reopened
			// below. The stream from yqddps cannot be used afterward.
			tempStream.Dispose();

			int count;
			byte[] contentsSource = new byte[700 * 0x10];
			BufferedStream tmpReader =
				new BufferedStream(new FileStream(tempFilePath, FileMode.Open));

			while ((count = tmpReader.Read(
				contentsSource, 0, contentsSource.Length)) > 0)
			{
				output.Write(contentsSource, 0, count);
			}

			tmpReader.Dispose();
			File.Delete(tempFilePath);
		}
	}
}
