/*
 * Adapts untyped object handles to System.IO.Stream, passing read, write, seek, close and length
 * calls to the stream given on each call. The class keeps no state, so one instance can serve any
 * number of streams. Each method checks that its argument is a Stream and throws ArgumentException
 * if it is not.
 */
using System;
using System.IO;
#pragma warning disable 1591

namespace IronPdf.Extensions
{
    internal sealed class mumaxy
    {
        public int rbsinf(object source, byte[] buffer, int offset, int count)
        {
            Stream stream = source as Stream;
            // The test is true when source is not a Stream, and that includes null, so a null
            // source raises ArgumentException rather than NullReferenceException.
            if (source is Stream ^ true)
            {
                throw new ArgumentException(mumfwt.eyypbu("", 61099));
            }
            return stream.Read(buffer, offset, count);
        }

        public void rbsing(object target, byte[] buffer, int offset, int count)
        {
            Stream stream = target as Stream;
            if (target is Stream ^ true)
            {
                throw new ArgumentException(mumfwt.eyypbu("", 59476));
            }
            stream.Write(buffer, offset, count);
        }

        public long rbsinh(object source, long position, SeekOrigin origin)
        {
            // A position of -1 returns -1 before the type check runs, so here even a null or
            // non-Stream source is accepted.
            if (position != -1L)
            {
                Stream stream = source as Stream;
                if (source is Stream ^ true)
                {
                    throw new ArgumentException(mumfwt.eyypbu("", 58689));
                }
                return stream.Seek(position, origin);
            }
            return -1L;
        }

        public void rbsini(object source)
        {
            Stream stream = source as Stream;
            if (source is Stream ^ true)
            {
                throw new ArgumentException(mumfwt.eyypbu("", 62766));
            }
            stream.Close();
        }

        public long rbsinj(object source)
        {
            Stream stream = source as Stream;
            if (source is Stream ^ true)
            {
                throw new ArgumentException(mumfwt.eyypbu("", 60652));
            }
            return stream.Length;
        }
    }
}
