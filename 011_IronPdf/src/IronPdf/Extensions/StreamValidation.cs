/*
 * Checks the arguments of a stream copy before it starts: a null destination, a buffer size of
 * zero or less, a stream that can neither read nor write (treated as disposed), an unreadable
 * source or an unwritable destination each throw.
 */
using System;
using System.IO;
namespace IronPdf.Extensions
{
    static internal class StreamValidation
    {
        public static void ValidateCopyToArguments(Stream source, Stream destination, int bufferSize)
        {
            if (destination == null)
                throw new ArgumentNullException(xmuzql.dmgoay("", 61798));
            if (bufferSize <= (xmuzqi.dmgoao(0)))
                throw new ArgumentOutOfRangeException(xmuzql.dmgoay("", 62124));
            bool supportsRead = source.CanRead;
            // A stream reporting neither CanRead nor CanWrite is taken as closed, so the disposed
            // checks come before the NotSupported checks.
            if (!supportsRead && !source.CanWrite)
                throw new ObjectDisposedException(null);
            bool supportsWrite = destination.CanWrite;
            if (!supportsWrite && !destination.CanRead)
                throw new ObjectDisposedException(xmuzql.dmgoay("", 61798));
            if (!supportsRead)
                throw new NotSupportedException();
            if (!supportsWrite)
                throw new NotSupportedException();
        }
    }
}
