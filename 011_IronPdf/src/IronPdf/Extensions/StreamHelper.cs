/*
 * Checks the arguments of a stream copy before it starts. It throws on a null destination, on a
 * buffer size at or below the threshold given by wxfbbf.ohecwr, on a stream that can neither read
 * nor write, on a source that cannot read, and on a destination that cannot write.
 */
using System;
using System.IO;
#nullable disable
// ReSharper disable once CheckNamespace
namespace IronPdf.Extensions
{
    /// <summary>
    /// Class StreamHelper.
    /// </summary>
    #pragma warning disable 1591
    internal static class StreamHelper
    {
        public static void ValidateCopyArguments(
        System.IO.Stream source,
        System.IO.Stream destination,
        int bufferSize)
        {
            if (destination == null)
                throw new ArgumentNullException(wxfbbi.ohecxb("", 62313));
            if (bufferSize <= wxfbbf.ohecwr(0))
                throw new ArgumentOutOfRangeException(wxfbbi.ohecxb("", 63550));
            bool sourceCanRead = source.CanRead;
            // Streams that report neither reading nor writing are treated as disposed. This check
            // runs before the capability checks, so a closed stream raises ObjectDisposedException
            // rather than NotSupportedException.
            if (!sourceCanRead && !source.CanWrite)
                throw new ObjectDisposedException(null);
            bool destinationCanWrite = destination.CanWrite;
            if (!destinationCanWrite && !destination.CanRead)
                throw new ObjectDisposedException(wxfbbi.ohecxb("", 62313));
            if (!sourceCanRead)
                throw new NotSupportedException();
            if (!destinationCanWrite)
                throw new NotSupportedException();
        }
    }
    #pragma warning restore 1591
}
