/*
 * Write-only stream that collects bytes as a list of byte arrays plus one partly filled buffer, so
 * it never needs a single contiguous array for the whole content. Write, WriteByte and ReadFrom
 * fill the buffer, and once it is full FlushBuffer moves it to the chunk list and allocates a new
 * one. WriteChunk can instead append a caller's array to the list after flushing the pending
 * bytes, which keeps the byte order. WriteTo replays the chunks in order and then the buffered
 * tail, while reading, seeking, Length and Position all throw.
 */
using System;
using System.Collections;
using System.IO;



namespace IronPdf.Extensions
{
   internal class ChunkedBufferStream : Stream

   {
   
       /// <summary>
       /// Arrays that have been completed, in write order; each element is a byte[] that WriteTo
       /// casts back.
       /// </summary>
       private readonly ArrayList chunks;
       /// <summary>
       /// Current fill buffer; after each write returns it still has free space, because it is
       /// flushed as soon as it fills.
       /// </summary>
       private byte [] buffer;
       private int bufferPosition;
       /// <summary>
       /// Running count of every byte accepted, whether copied or stored as a whole chunk.
       /// </summary>
       private int totalLength;
      
      public override bool CanRead => false;
      public override bool CanSeek => false;
      public override bool CanWrite => true;
      public override long Length { get { throw new NotSupportedException(); } }
      public override long Position { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }

      public ChunkedBufferStream()
       : this(16)
       {}
      
       /// <summary>
       /// The capacity is rounded up to a power of two no smaller than 32, so 16 gives 32 and 100
       /// gives 128; values of zero or less, or above 2^30, are rejected.
       /// </summary>
       public ChunkedBufferStream(int initialCapacity)
       {
           chunks = new ArrayList();
           if (initialCapacity <= 0 || initialCapacity > 1 << 30)
               throw new ArgumentException(string.Format("Size {0} is invalid.", initialCapacity));
           int count = 1<<5;
           while (count < initialCapacity)
               count <<= 1;
           this.buffer = new byte[count];
       }
       
       private void FlushBuffer()
       {
           FlushBuffer(1);
       }
       
       /// <summary>
       /// A partly filled buffer is copied into an exact-size array and then reused, while a full
       /// buffer is stored as it is and replaced.
       /// </summary>
       private void FlushBuffer(int minimumSize)
       {

           if (minimumSize < 0)
               throw new ArgumentException();
           if (bufferPosition == 0)
               return;
           if (bufferPosition != this.buffer.Length) {
               byte[] chunk = new byte[this.bufferPosition];
               Array.Copy(buffer, 0, chunk, 0, this.bufferPosition);
               chunks.Add(chunk);
           }
           else {
               chunks.Add(buffer);
               var size = this.buffer.Length;
               this.buffer = null;
               // The new size is capped by a target derived from totalLength through wwbpct
               // shifts, so buffers can grow as the stream grows.
               var targetSize = Math.Max(1, totalLength >> wwbpct.dulxbi(85)) << wwbpct.dulxbi(35);

               // This doubles toward the target but stops once the size reaches minimumSize, so a
               // call from FlushBuffer() with a minimum of 1 doubles at most once.
               while (size < targetSize) {
                   size <<= 1;
                   if (size >= minimumSize)
                       break;
               }
               this.buffer = new byte[size];
           }


           this.bufferPosition = 0;

       }
       
       /// <summary>
       /// Copies as much as fits, flushes when the buffer is full and passes the remaining count as
       /// the minimum size. For example, a 32-byte buffer at position 30 taking 5 bytes copies 2,
       /// flushes, then copies 3 into the new buffer.
       /// </summary>
       private void AppendBytes(byte[] source, int offset, int count)
       {
           while (count > 0) {
               int available = this.buffer.Length - this.bufferPosition;
               int length = count > available ? available : count;
               Array.Copy(source, offset, buffer, bufferPosition, length);
               bufferPosition += length;
               offset += length;
               count -= length;
               totalLength += length;
               if (bufferPosition != buffer.Length)
                   continue;
               FlushBuffer(count);
           }
      }

       public void WriteChunk(byte[] chunk)
       {

           if (chunk == null)
               throw new ArgumentNullException();
           if (chunk.Length == 0)
               return;
            // Arrays of four bytes or fewer are always copied rather than kept as separate chunks.
            if(chunk.Length <= 4)
            {
                Write(chunk, 0, chunk.Length);
                return;
            }

            // Up to 35 bytes are copied only when the buffer already holds data and has strictly
            // more free space than the chunk needs.
            if (chunk.Length <= 35 && bufferPosition > 0 && buffer.Length - bufferPosition > chunk.Length)
            {
                Write(chunk, 0, chunk.Length);
            }
            else
            {
                // The pending bytes must go to the list first, otherwise they would be written
                // after this chunk.
                FlushBuffer();
                totalLength += chunk.Length;
                // The caller's array is stored without copying, so later changes to it show up in
                // WriteTo output.
                chunks.Add(chunk);
            }
      }

       public void WriteChunks(byte[][] chunkList)
       {
           if (chunkList == null)
               throw new ArgumentNullException();
           for (int index = 0; index < chunkList.Length; ++index) 
               WriteChunk(chunkList[index]);
       }

      public override void Flush()
      {
      }
      
      public override int Read(byte[] buffer, int offset, int count)
      {
          throw new NotSupportedException();
      }
      
      /// <summary>
      /// The current buffer is kept for reuse, and only the position and stored chunks are dropped.
      /// </summary>
      public void Reset()
       {
           chunks.Clear();
           bufferPosition = 0;
           totalLength = 0;
       }
      
      public override long Seek(long offset, SeekOrigin origin)
      {
          throw new NotSupportedException();
      }
      
      public override void SetLength(long value)
      {
          throw new NotSupportedException();
      }
      
      public long GetTotalLength()
      {
          return (long)this.totalLength;
      }
      
      public override string ToString()
      {
          return string.Format("{0} bytes, {1} buffers, {2} buffer bytes", 
                               (object) this.GetTotalLength(),
                               (object) this.chunks.Count,
                               (object) this.bufferPosition);
      }

       /// <summary>
       /// Reads straight into the buffer's free space until the source returns zero or less, and
       /// returns the number of bytes added by this call.
       /// </summary>
       public long ReadFrom(Stream source)
       {
           if (source == null)
               throw new ArgumentNullException();
           var startLength = this.totalLength;
           for (; ; )
           {
               int count;
               count = source.Read(buffer, bufferPosition, buffer.Length - bufferPosition);
               if (count <= 0)
                   return totalLength - startLength;
               bufferPosition += count;
               totalLength += count;
               if (bufferPosition == buffer.Length)
                   FlushBuffer();
           }
      }
      
      public override void Write(byte[] src, int off, int len)
      {
          if (src == null)
              throw new ArgumentNullException();
          if (off < 0)
              throw new IndexOutOfRangeException();
          // Accepts a range only when off and len are non-negative and off+len is within src; a
          // zero length returns without any change.
          if(off <= src.Length)
          {
              if (off + len >= 0)
              {
                  if (len >= 0)
                  {
                      if (off + len <= src.Length)
                      {
                          if (len > 0)
                              AppendBytes(src, off, len);
                          return;
                      }
                  }
              }

          }

          throw new IndexOutOfRangeException();
      }
      
      public override void WriteByte(byte value)
      {
          this.buffer[this.bufferPosition] = value;
          ++this.totalLength;
          if (++this.bufferPosition != this.buffer.Length)
              return;
          this.FlushBuffer();
      }
      
      /// <summary>
      /// Leaves the state unchanged, so it can be called more than once.
      /// </summary>
      public void WriteTo(Stream destination)
      {
          if (destination == null)
              throw new ArgumentNullException();
          var count = chunks.Count;
          for (int index = 0; index < count; ++index)
          {
              var chunk = (byte[])chunks[index];
              destination.Write(chunk, 0, chunk.Length);
          }
          if (bufferPosition > 0)
              destination.Write(buffer, 0, bufferPosition);
      }
   }
}
