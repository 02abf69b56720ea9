/*
 * Gives untyped clientData handles read, write, seek, close and length operations by requiring
 * each handle to be a System.IO.Stream and passing the call through to it. Every method throws
 * ArgumentException when clientData is null or not a Stream, except Seek with an offset of -1,
 * which returns before any check.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class StreamAccess
    {
        public int Read(object clientData, byte[] buffer, int offset, int count)
        {
            System.IO.Stream stream = clientData as System.IO.Stream;
            if (clientData is System.IO.Stream == false)
            {
                throw new ArgumentException(dquyji.rdaihe(211327));
            }
            return stream.Read(buffer, offset, count);
        }

        public void Write(object clientData, byte[] buffer, int offset, int count)
        {
            System.IO.Stream stream = clientData as System.IO.Stream;
            if (clientData is System.IO.Stream == false)
            {
                throw new ArgumentException(dquyji.rdaihe(211348));
            }
            stream.Write(buffer, offset, count);
        }

        public long Seek(object clientData, long offset, System.IO.SeekOrigin origin)
        {
            // An offset of -1 returns -1 at once, without checking clientData or moving any
            // stream.
            if (offset == -1L)
            {
                return -1L;
            }
            System.IO.Stream stream = clientData as System.IO.Stream;
            if (clientData is System.IO.Stream == false)
            {
                throw new ArgumentException(dquyji.rdaihe(211372));
            }
            return stream.Seek(offset, origin);
        }

        public void Close(object clientData)
        {
            System.IO.Stream stream = clientData as System.IO.Stream;
            if (clientData is System.IO.Stream == false)
            {
                throw new ArgumentException(dquyji.rdaihe(211399));
            }
            stream.Close();
        }

        public long Size(object clientData)
        {
            System.IO.Stream stream = clientData as System.IO.Stream;
            if (clientData is System.IO.Stream == false)
            {
                throw new ArgumentException(dquyji.rdaihe(211480));
            }
            // Reports the stream's Length; a stream that cannot seek may throw from this property
            // instead of returning a size.
            return stream.Length;
        }
    }
}
