using System;
using System.IO;

namespace IronPdf.Extensions
{
    static class StreamHelper
    {
        /// <summary>
        /// Checks that a stream can be copied to another one using the specified buffer size.
        /// </summary>
        /// <param name="source">The source.</param>
        /// <param name="destination">The destination.</param>
        /// <param name="bufferSize">Size of the buffer.</param>
        /// <exception cref="System.ArgumentNullException">No destination stream.</exception>
        /// <exception cref="System.ArgumentOutOfRangeException">Buffer size is lower than 1.</exception>
        /// <exception cref="System.ObjectDisposedException">Source or destination is already closed.</exception>
        /// <exception cref="NotSupportedException">Source cannot be read or destination cannot be written.</exception>
        public static void Copy(Stream source, Stream destination, int bufferSize)
        {
            if (destination == null)
                throw new ArgumentNullException("destination");

            if (bufferSize < 1)
                throw new ArgumentOutOfRangeException("bufferSize");

            bool sourceReadable = source.CanRead, destinationWritable = destination.CanWrite;

            if (sourceReadable == false && source.CanWrite == false)
            {
                throw new ObjectDisposedException(null);
            }

            if (destinationWritable == false)
                if(destination.CanRead == false)
                    throw new ObjectDisposedException("destination");

            if (sourceReadable == false)
            {
                throw new NotSupportedException();
            }

            if (destinationWritable == false)
            {
                throw new NotSupportedException();
            }
        }
    }
}
