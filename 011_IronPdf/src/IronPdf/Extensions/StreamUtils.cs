/*
 * Checks the arguments of a stream copy, throwing when the destination is null, the buffer size is
 * not positive, or a stream is closed or can't go in the direction it needs.
 */
using System;
using System.IO;

namespace IronPdf.Extensions
{
    internal static class StreamUtils
    {
        public static void Copy_Safe(Stream source, Stream destination,
            int bufferSize)
        {
            if (destination == null)
                throw new ArgumentNullException("destStream");


            if (bufferSize <= 0)

                throw new ArgumentOutOfRangeException("bufferSize");

            // A stream that can neither read nor write is treated as disposed.
            if (!source.CanRead && !source.CanWrite)
                throw new ObjectDisposedException(null);

            if (!destination.CanWrite && !destination.CanRead)
                throw new ObjectDisposedException("destStream");

            if (!destination.CanWrite) throw new NotSupportedException();
            if (!source.CanRead) throw new NotSupportedException();
        }
    }
}
