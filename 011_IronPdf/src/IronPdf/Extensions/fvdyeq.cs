/*
 * Validates arguments for copying one stream into another with a given buffer size, and copies
 * nothing. Checks run in order: null destination, a buffer size at or below a constant, closed
 * source, closed destination, unreadable source, unwritable destination; the first failure throws.
 */
using System;
using System.IO;

namespace IronPdf.Extensions
{
    internal static class fvdyeq
    {
        public static void emeciv(Stream source, Stream destination, int bufferSize)
        {
            if (destination == null)
            {
                throw new ArgumentNullException(fvedlo.igfdbp(449110));
            }
            if (bufferSize <= fvedlp.igfdbs(0))
            {
                throw new ArgumentOutOfRangeException(fvedlo.igfdbp(449058));
            }
            // A stream reporting neither CanRead nor CanWrite is treated as disposed, so closure
            // is reported as ObjectDisposedException before the NotSupportedException capability
            // checks.
            if (!source.CanRead && !source.CanWrite)
            {
                throw new ObjectDisposedException(null);
            }
            if (!destination.CanWrite && !destination.CanRead)
            {
                throw new ObjectDisposedException(fvedlo.igfdbp(449110));
            }
            if (!source.CanRead)
            {
                throw new NotSupportedException();
            }
            if (!destination.CanWrite)
            {
                throw new NotSupportedException();
            }
        }
    }
}
