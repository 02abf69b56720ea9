/*
 * Collects written bytes in memory without seeking or reading back, keeping filled arrays in an
 * ordered chunk list plus one partly filled current buffer; ToArray and WriteTo replay the chunks
 * in order and then the pending part of the current buffer. Three holder classes each own one
 * backing stream (a buffered temp file, a chunk buffer or a MemoryStream) and hand it out through
 * noqlgk, and two of them copy their contents to another stream through noqlgl. CountingStream
 * throws written data away and only adds up byte counts. RawTextObject writes the bytes that
 * ubenxj.yiu produces for its stored text.
 */
using System;
using System.Collections;
using System.IO;
using System.Resources;
using System.Security.Cryptography;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Write-only stream: Read, Seek, SetLength, Length and Position all throw
    /// NotSupportedException, so callers use GetTotalLength, ToArray or WriteTo instead.
    /// </summary>
    internal class ByteBufferStream : Stream
    {
        private byte[] currentBuffer;
        private int currentPosition;
        /// <summary>
        /// Equals the summed lengths of every array in chunks plus currentPosition; ToArray sizes
        /// its result from this, so every path that stores bytes must update it.
        /// </summary>
        private int totalLength;

        public ByteBufferStream() : this(ubepde.sqfaer(18))
        {
        }

        public ByteBufferStream(int initialSize)
        {
            chunks = new ArrayList();
            // Rejects sizes outside the range bounded by two ubepde.sqfaer values before any
            // buffer is allocated.
            if (initialSize <= ubepde.sqfaer(0) || initialSize > ubepde.sqfaer(595)) throw new ArgumentException(string.Format(ubepdf.movqyv("ɰ῁ῲ␭\u2014⬇\u0f2c⽅贌왕\ue632䴲㴰䤲幓彔堡㭔䱫㠬䨷㸺䱏啬婄斾䕘࿓ᾼῴ‸\u2AF8б垯䞊聳ᖦ\u1886선㕨\uE258", 58718), initialSize));
            int size = ubepde.sqfaer(38);
            // Starts from a base size and shifts it left until it is at least initialSize, so the
            // first buffer is never smaller than requested.
            while (size < initialSize)
            {
                size <<= ubepde.sqfaer(1);
            }

            currentBuffer = new byte[size];
        }

        /// <summary>
        /// Holds byte[] entries in write order; ToArray and WriteTo rely on that order, and on the
        /// current buffer's bytes coming after them.
        /// </summary>
        private readonly ArrayList chunks;

        private void NextBuffer()
        {
            NextBuffer(ubepde.sqfaer(1));
        }

        private void NextBuffer(int minSize)
        {
            if (minSize < ubepde.sqfaer(0)) throw new ArgumentException();
            // With nothing pending there is nothing to move, so an empty buffer is never pushed as
            // a zero-length chunk.
            if (currentPosition == 0) return;
            if (currentPosition == currentBuffer.Length)
            {
                // A full buffer is moved into chunks as it is, without copying, and a fresh array
                // replaces it.
                chunks.Add(currentBuffer);
                int size = currentBuffer.Length;
                currentBuffer = null;
                // The target is derived from totalLength, so it can rise as more bytes are stored;
                // the loop below stops at that target or as soon as size reaches minSize, and
                // leaves size unchanged if it already meets the target.
                int target = Math.Max(ubepde.sqfaer(1), totalLength >> ubepde.sqfaer(86)) << ubepde.sqfaer(37);
                while (size < target)
                {
                    size <<= ubepde.sqfaer(1);
                    if (size >= minSize)
                    {
                        break;
                    }
                }

                currentBuffer = new byte[size];
            }
            else
            {
                // A partly filled buffer is copied into a trimmed array of exactly currentPosition
                // bytes, and the same buffer is then reused from the start.
                byte[] chunk = new byte[currentPosition];
                Array.Copy(currentBuffer, ubepde.sqfaer(0), chunk, ubepde.sqfaer(0), currentPosition);
                chunks.Add(chunk);
            }

            currentPosition = ubepde.sqfaer(0);
        }

        private void WriteChunk(byte[] source, int offset, int count)
        {
            // Example: with a 16-byte buffer holding 10 bytes and 20 bytes to write, 6 bytes fill
            // the buffer, NextBuffer(14) moves it to chunks, and the remaining 14 bytes go into
            // the new buffer.
            while (count > ubepde.sqfaer(0))
            {
                int free = currentBuffer.Length - currentPosition;
                int length = free < count ? free : count;
                Array.Copy(source, offset, currentBuffer, currentPosition, length);
                totalLength += length;
                offset += length;
                currentPosition += length;
                count -= length;
                if (currentPosition != currentBuffer.Length) continue;
                // Flushing whenever the buffer fills keeps currentPosition below
                // currentBuffer.Length between calls, which WriteByte and ReadFrom depend on.
                NextBuffer(count);
            }
        }

        public void Append(byte[] data)
        {
            if (data == null) throw new ArgumentNullException();
            if (data.Length == 0) return;
            // Small arrays are always copied through Write into the current buffer.
            if (data.Length <= ubepde.sqfaer(7))
            {
                Write(data, ubepde.sqfaer(0), data.Length);
                return;
            }

            // Medium arrays are copied only when the buffer already holds bytes and still has more
            // free space than the array needs.
            if (data.Length <= ubepde.sqfaer(37) && currentPosition > ubepde.sqfaer(0) && currentBuffer.Length - currentPosition > data.Length)
            {
                Write(data, ubepde.sqfaer(0), data.Length);
            }
            else
            {
                // Pending bytes are flushed first so the new chunk lands after them; the caller's
                // array is then stored by reference, not copied, so later changes to it show up in
                // ToArray and WriteTo.
                NextBuffer();
                totalLength += data.Length;
                chunks.Add(data);
            }
        }

        public void Append(byte[][] arrays)
        {
            if (arrays == null) throw new ArgumentNullException();
            for (int index = ubepde.sqfaer(0); index < arrays.Length; index += ubepde.sqfaer(1))
            {
                Append(arrays[index]);
            }
        }

        public override void Flush()
        {
        }

        public override int Read(byte[] buffer, int offset, int count)
        {
            throw new NotSupportedException();
        }

        public void Reset()
        {
            // The current buffer is kept for reuse; only its contents are discarded by zeroing
            // currentPosition.
            chunks.Clear();
            currentPosition = ubepde.sqfaer(0);
            totalLength = ubepde.sqfaer(0);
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
            return totalLength;
        }

        public byte[] ToArray()
        {
            byte[] result = new byte[totalLength];
            int position = ubepde.sqfaer(0);
            for (int count = chunks.Count, index = ubepde.sqfaer(0); index < count; index += ubepde.sqfaer(1))
            {
                byte[] chunk = (byte[])chunks[index];
                Array.Copy(chunk, ubepde.sqfaer(0), result, position, chunk.Length);
                position += chunk.Length;
            }

            if (currentPosition > ubepde.sqfaer(0)) Array.Copy(currentBuffer, ubepde.sqfaer(0), result, position, currentPosition);
            return result;
        }

        public override string ToString()
        {
            return string.Format(ubepdf.movqyv("ɸῲ῱␯℗⬛\u0f4a⽒踌완\ue633䵴㵬䥰弯彂堧㮊䰮㡫䩲㹷䰌啼婌敭䔗࿢Έf\u2AF2г埃䟅聃\u188c셟㕧", 59802), GetTotalLength(), chunks.Count, currentPosition);
        }

        /// <summary>
        /// Reads straight into the free part of the current buffer until input.Read returns zero or
        /// less, and returns only the bytes added by this call, measured against the starting
        /// totalLength.
        /// </summary>
        public long ReadFrom(Stream input)
        {
            if (input == null) throw new ArgumentNullException();
            long start = totalLength;
            while (true)
            {
                int read = input.Read(currentBuffer, currentPosition, currentBuffer.Length - currentPosition);
                if (read <= ubepde.sqfaer(0)) return totalLength - start;
                currentPosition += read;
                totalLength += read;
                if (currentPosition != currentBuffer.Length) continue;
                NextBuffer();
            }
        }

        public override void Write(byte[] src, int off, int len)
        {
            if (src == null) throw new ArgumentNullException();
            // The last check catches off + len overflowing int, which would otherwise slip past
            // the upper-bound test.
            if (off < ubepde.sqfaer(0) || off > src.Length || len < ubepde.sqfaer(0) || off + len > src.Length || off + len < ubepde.sqfaer(0))
                throw new IndexOutOfRangeException();
            WriteChunk(src, off, len);
        }

        public override bool CanRead
        {
            get { return ubepde.sqfaer(0) != 0; }
        }

        public override bool CanSeek
        {
            get { return ubepde.sqfaer(0) != 0; }
        }

        public override bool CanWrite
        {
            get { return ubepde.sqfaer(1) != 0; }
        }

        public override long Length
        {
            get { throw new NotSupportedException(); }
        }

        public override long Position
        {
            get { throw new NotSupportedException(); }
            set { throw new NotSupportedException(); }
        }

        public override void WriteByte(byte value)
        {
            // Needs no bounds check because every write path flushes as soon as the buffer fills,
            // so a free slot always exists here.
            currentBuffer[currentPosition] = value;
            int next = currentPosition + ubepde.sqfaer(1);
            currentPosition = next;
            totalLength += ubepde.sqfaer(1);
            if (next == currentBuffer.Length) NextBuffer();
        }

        /// <summary>
        /// Writes the same byte sequence ToArray would return, without building one large array.
        /// </summary>
        public void WriteTo(Stream output)
        {
            if (output == null) throw new ArgumentNullException();
            for (int count = chunks.Count, index = ubepde.sqfaer(0); index < count; index += ubepde.sqfaer(1))
            {
                byte[] chunk = (byte[])chunks[index];
                output.Write(chunk, ubepde.sqfaer(0), chunk.Length);
            }

            if (currentPosition > ubepde.sqfaer(0)) output.Write(currentBuffer, ubepde.sqfaer(0), currentPosition);
        }
    }

    internal class TempFileStreamHolder : ubeodd
    {
        private readonly BufferedStream bufferedStream;
        private readonly string tempFilePath;

        public TempFileStreamHolder()
        {
            // Path.GetTempFileName creates an empty file and returns its path; FileMode.Create
            // then opens it truncated for writing.
            tempFilePath = Path.GetTempFileName();
            bufferedStream = new BufferedStream(new FileStream(tempFilePath, FileMode.Create));
        }

        public Stream noqlgk()
        {
            return bufferedStream;
        }
    }

    internal class ByteBufferStreamHolder : ubeodd
    {
        private readonly ByteBufferStream buffer;

        public ByteBufferStreamHolder()
        {
            buffer = new ByteBufferStream();
        }

        /// <summary>
        /// Hands out the internal ByteBufferStream, so bytes written here are what noqlgl later
        /// copies out.
        /// </summary>
        public virtual Stream noqlgk()
        {
            return buffer;
        }

        /// <summary>
        /// Copies the buffered chunks and pending bytes to output in write order.
        /// </summary>
        public virtual void noqlgl(Stream output)
        {
            buffer.WriteTo(output);
        }
    }

    internal class MemoryStreamHolder : ubeodd
    {
        private readonly MemoryStream memoryStream;

        public MemoryStreamHolder()
        {
            memoryStream = new MemoryStream();
        }

        public Stream noqlgk()
        {
            return memoryStream;
        }

        public void noqlgl(Stream output)
        {
            // MemoryStream.WriteTo writes the whole contents regardless of the stream's current
            // Position.
            memoryStream.WriteTo(output);
        }
    }

    /// <summary>
    /// Stores nothing; it exists only to measure how many bytes a writer produces, read back
    /// through GetCount.
    /// </summary>
    internal class CountingStream : Stream
    {
        private long count;

        public override void Flush()
        {
        }

        public long GetCount()
        {
            return count;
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
            if (src == null) throw new ArgumentNullException();
            // Uses the same argument checks as ByteBufferStream.Write, so a call that would fail
            // there also fails here.
            if (off < ubepde.sqfaer(0) || off > src.Length || len < ubepde.sqfaer(0) || off + len > src.Length || off + len < ubepde.sqfaer(0))
                throw new IndexOutOfRangeException();
            count += len;
        }

        public override bool CanRead
        {
            get { return ubepde.sqfaer(0) != 0; }
        }

        public override bool CanSeek
        {
            get { return ubepde.sqfaer(0) != 0; }
        }

        public override bool CanWrite
        {
            get { return ubepde.sqfaer(1) != 0; }
        }

        public override long Length
        {
            get { throw new NotSupportedException(); }
        }

        public override long Position
        {
            get { throw new NotSupportedException(); }
            set { throw new NotSupportedException(); }
        }

        public override void WriteByte(byte value)
        {
            count += ubepde.sqfaer(1);
        }
    }
    
    internal class RawTextObject : ubeoab
    {
        /// <summary>
        /// One shared instance with fixed text, for callers that need that text without building a
        /// new object.
        /// </summary>
        public static readonly RawTextObject Shared = new RawTextObject(ubepdf.movqyv("˾῍Ῡ⏨\u2028⭦\u0f2bⰳ赬왗\ue631䴹㴱䤳幒彗堸㭚䱕㠧䨪㸷䱌啸婇敡䔑ࡒῺ∍′ⰲ⨲д墮䞭耩ᕮ\u1888설㕡\uE25A", 62249));
        private readonly string text;

        public RawTextObject(string text)
        {
            this.text = text;
        }

        public override void xddftu(Stream output)
        {
            // Converts the text on every call rather than caching the bytes, then writes the full
            // result to output.
            byte[] bytes = ubenxj.yiu(text);
            output.Write(bytes, ubepde.sqfaer(0), bytes.Length);
        }
    }
}
