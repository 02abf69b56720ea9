/*
 * Wraps a ChunkedBufferStream as a vswoss: osmqlc exposes it for writing, and osmqld copies
 * everything buffered to a destination.
 */
using System.IO;

namespace IronPdf.Extensions
{
	sealed class ChunkedBuffer : vswoss
	{
		readonly ChunkedBufferStream buffer;

		public ChunkedBuffer()
		{
			buffer = new ChunkedBufferStream();
		}

		public Stream osmqlc()
		{
			return buffer;
		}

		public void osmqld(Stream destination)
		{
			buffer.WriteTo(destination);
		}
	}
}
