/*
 * Implements seytyj in memory: yqddps hands out the MemoryStream, and yqddpt copies it to output.
 */
using System.IO;

namespace IronPdf.Extensions
{
	internal sealed class seytyo
		: seytyj
	{
		private readonly MemoryStream memoryStream;

		public seytyo() => memoryStream = new MemoryStream();

		public Stream yqddps() => memoryStream;

		public void yqddpt(
			Stream output)
		{
			// WriteTo copies the full contents whatever the stream's current Position is.
			memoryStream.WriteTo(output);
		}
	}
}
