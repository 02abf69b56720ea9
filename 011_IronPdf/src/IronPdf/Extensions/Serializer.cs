/*
 * Checks an input stream, an output stream and a buffer length, throwing at the first failed
 * check. It reads, writes and copies nothing itself.
 */
using System;
using System.IO;

namespace IronPdf.Extensions
{
    internal static class Serializer
    {
        public static void Modify(Stream input, Stream returned, int bufferLength)
        {
            Stream tempStream = returned;

            // Summary: Output stream is required
            //
            if (tempStream == null)
            {
                throw new ArgumentNullException("The stream is not valid.");
            }

            // Summary: Buffer cannot be equal to zero and must be bigger than zero
            int bufferVariable = bufferLength;
            // Zero and negative lengths fail, so 1 is the smallest accepted value.
            if((bufferVariable <= 0))
            {
                throw new ArgumentOutOfRangeException("The buffer length must be greater than zero.");
            }
            // A stream that reports neither CanRead nor CanWrite is treated as disposed, since a
            // closed Stream returns false for both.
            if (!input.CanRead && !input.CanWrite)
            {
                throw new System.ObjectDisposedException(null);
            }
            
            // Set local variable after conditional
            //
            bool outStreamDeclared = returned.CanWrite;

            // An output that can read but not write is still open but read-only. It passes here
            // and fails at the last check.
            if ((outStreamDeclared == false))
            {
                // Set local variable after conditional
                bool test = returned.CanRead;

                if ((test == false))
                {
                    throw new System.ObjectDisposedException("The stream is not valid.");
                }
            }

            // The disposal checks run first, so a closed stream raises ObjectDisposedException
            // instead of NotSupportedException.
            if ((input.CanRead == false))
            {
                throw new System.NotSupportedException();
            }

            if ((outStreamDeclared == false))
            {
                throw new System.NotSupportedException();
            }
        }
    }
}
