/*
 * Forwards read, write, seek, close and length calls on an untyped source object to Stream; each
 * method first requires the object to be a Stream and throws ArgumentException otherwise. No state
 * is kept between calls.
 */
using System;
using System.IO;

namespace IronPdf.Extensions
{
	internal sealed class StreamAccess
	{
		public int Read(object source, byte[] buffer, int offset, int count)
		{
			Stream stream = source as Stream;
			// A null source also fails the is check, so it throws ArgumentException.
			if (((source is Stream) ? 1 : 0) == 0)
			{
				throw new ArgumentException("Assert");
			}
			return stream.Read(buffer, offset, count);
		}

		public void Write(object source, byte[] buffer, int offset, int count)
		{
			Stream stream = source as Stream;
			if (((source is Stream) ? 1 : 0) == 0)
			{
				throw new ArgumentException("Assert");
			}
			stream.Write(buffer, offset, count);
		}

		public long Seek(object source, long offset, SeekOrigin origin)
		{
			// Offset -1 returns -1 before the type check, so any source passes in that case.
			if (offset == -1L)
			{
				return -1L;
			}
			Stream stream = source as Stream;
			if (((source is Stream) ? 1 : 0) == 0)
			{
				throw new ArgumentException("Assert");
			}
			return stream.Seek(offset, origin);
		}

		public void Close(object source)
		{
			Stream stream = source as Stream;
			if (((source is Stream) ? 1 : 0) == 0)
			{
				throw new ArgumentException("Assert");
			}
			stream.Close();
		}

		public long Size(object source)
		{
			Stream stream = source as Stream;
			if (((source is Stream) ? 1 : 0) == 0)
			{
				throw new ArgumentException("Assert");
			}
			return stream.Length;
		}
	}
}
