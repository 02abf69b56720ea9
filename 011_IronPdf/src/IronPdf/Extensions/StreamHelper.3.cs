using System;

namespace IronPdf.Extensions
{
	internal static class StreamHelper
	{
		/// <param name="source">The source stream.</param>
		/// <param name="destination">Destination stream.</param>
		/// <param name="bufferSize">Indicates the size of the copy buffer.  Must be a positive integer.</param>
		/// <exception cref="T:System.ArgumentNullException">Thrown when the destination stream is null.</exception>
		/// <exception cref="T:System.ArgumentOutOfRangeException">Thrown when the buffer size value is invalid.</exception>
		/// <exception cref="T:System.ObjectDisposedException">Thrown when the source stream is closed.</exception>
		/// <exception cref="T:System.ObjectDisposedException">Thrown when the destination stream is closed.</exception>
		/// <exception cref="T:System.NotSupportedException">Thrown when the source stream is not readable.</exception>
		/// <exception cref="T:System.NotSupportedException">Thrown when the destination stream is readonly.</exception>
		public static void ValidateStreams(System.IO.Stream source, System.IO.Stream destination, int bufferSize)
		{
			// Argument checks come before any stream member is read.
			if (destination == null)
			{
				throw new ArgumentNullException(ofoxdf.ryfcoj(240805));
			}
			if (bufferSize <= ofoxdg.ryfcoj(0))
			{
				throw new ArgumentOutOfRangeException(ofoxdf.ryfcoj(240825));
			}
			// Each capability flag is read once and reused by the checks below.
			bool canRead = source.CanRead;
			// A stream that can neither read nor write counts as closed. Both streams get this
			// test before the capability checks, so a closed stream raises ObjectDisposedException
			// rather than NotSupportedException.
			if (!canRead && !source.CanWrite)
			{
				throw new ObjectDisposedException(null);
			}
			bool canWrite = destination.CanWrite;
			if (!canWrite && !destination.CanRead)
			{
				throw new ObjectDisposedException(ofoxdf.ryfcoj(240805));
			}
			if (!canRead)
			{
				throw new NotSupportedException();
			}
			if (!canWrite)
			{
				throw new NotSupportedException();
			}
		}
	}
}
