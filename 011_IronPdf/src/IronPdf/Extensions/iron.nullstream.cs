/*
 * Write-only stream that discards its data and only counts the bytes written. It can measure
 * output size without storing anything, and it checks arguments the same way
 * ChunkedBufferStream.Write does.
 */
using System;
using System.Collections.Concurrent;
using System.IO;

namespace IronPdf.Extensions
{
   internal class CountingNullStream : Stream

   {
       private long byteCount;

       public override bool CanRead => false;
       public override bool CanSeek => false;
       public override bool CanWrite => true;
       public override long Length { get { throw new NotSupportedException(); } }
       public override long Position { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
       
       public override void Flush()
       {
       }
       public long GetByteCount()
       {
           return byteCount;
       }

       public override int Read(byte[] buffer, int offset, int count)
       {
           throw new NotSupportedException();
       }

       public override long Seek(long offset, SeekOrigin origin)
       {
           throw new NotSupportedException();
       }

       public override void SetLength(long value)
       {
           throw new NotSupportedException();
       }

       public override void Write(byte[] src, int off, int len)
       {
           if (src == null)
               throw new ArgumentNullException();
           if (off < 0)
               throw new IndexOutOfRangeException();
           // With a 5-byte array, off 2 and len 3 is counted, while off 3 and len 3 throws
           // IndexOutOfRangeException.
           if (off <= src.Length)
               {
                   if (off + len >= 0)
                   {
                       if (len >= 0)
                       {
                           if (off + len <= src.Length)
                           {
                               this.byteCount += (long)len;
                               return;
                           }
                       }
                   }
               }

           throw new IndexOutOfRangeException();
       }
       
       public override void WriteByte(byte value)
       {
            // Each single byte adds one to the count.
            ++this.byteCount;
       }
   }
}
