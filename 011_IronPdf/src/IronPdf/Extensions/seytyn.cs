/*
 * Implements seytyj by collecting written bytes in a ChunkedBufferStream and handing them to
 * output through its nppjgm call.
 */
using System.IO;

namespace IronPdf.Extensions
{
	internal sealed class seytyn
		: seytyj
	{
		private readonly ChunkedBufferStream buffer;

		public seytyn() => buffer = new ChunkedBufferStream();

		public Stream yqddps() => buffer;

		public void yqddpt(
			Stream output)
		{
			buffer.nppjgm(output);
		}
	}
}
