/*
 * Copies a whole stream into memory and reads bytes and multi-byte values from it, relative to a
 * movable base offset. The constructor rewinds the stream, rejects streams longer than a limit,
 * and reads the content into data. GetWord combines two GetByte calls and GetDWord combines two
 * GetWord calls, all offset by CurrentOffset. A read at or past the end yields zero instead of
 * throwing.
 */
using System;
using System.IO;
namespace IronPdf.Extensions
{
    internal class StreamReaderHelper
    {
        private int currentOffset;
        private readonly byte[] data;
        private readonly int length;
        private readonly Stream originalStream;
        internal StreamReaderHelper(Stream stream)
        {
            this.originalStream = stream;
            // Position is set before Length is checked, so a stream that does not support seeking
            // throws here.
            this.originalStream.Position = (long)lmbyhb.ykscjw(0);
            if (this.originalStream.Length > lmbyhb.ykscjw(296))
            {
                throw new ArgumentException(lmbyha.ykscjw(393305), lmbyha.ykscjw(394148));
            }
            this.length = (int)this.originalStream.Length;
            this.data = new byte[this.length];
            this.originalStream.Read(this.data, lmbyhb.ykscjw(0), this.length);
        }

        /// <summary>
        /// Copies input to output in chunks the size of the buffer until Read returns zero.
        /// </summary>
        private static void CopyStream(Stream input, Stream output)
        {
            byte[] array = new byte[lmbyhb.ykscjw(219)];
            int count;
            while ((count = input.Read(array, lmbyhb.ykscjw(0), array.Length)) > lmbyhb.ykscjw(0))
            {
                output.Write(array, lmbyhb.ykscjw(0), count);
            }
        }

        internal byte GetByte(int offset)
        {
            // Offsets are relative to currentOffset. Any position at or past length returns 0, so
            // a caller can't tell a missing byte from a real zero.
            if (this.currentOffset + offset >= this.length)
            {
                return (byte)lmbyhb.ykscjw(0);
            }
            return this.data[this.currentOffset + offset];
        }

        internal uint GetDWord(int offset, bool bigEndian)
        {
            if (!bigEndian)
            {
                // In little-endian order the word at offset is the low part, and the word after it
                // is scaled up by a factor and added.
                return (uint)(this.GetWord(offset, lmbyhb.ykscjw(0) != 0) + this.GetWord(offset + lmbyhb.ykscjw(7), lmbyhb.ykscjw(0) != 0) * lmbyhb.ykscjw(219));
            }
            return (uint)(this.GetWord(offset, lmbyhb.ykscjw(1) != 0) * lmbyhb.ykscjw(219) + this.GetWord(offset + lmbyhb.ykscjw(7), lmbyhb.ykscjw(1) != 0));
        }

        internal ushort GetWord(int offset, bool bigEndian)
        {
            if (bigEndian)
            {
                // In big-endian order the first byte takes the high position. The little-endian
                // branch below swaps the roles of the two bytes.
                return (ushort)((int)this.GetByte(offset) * lmbyhb.ykscjw(15) + (int)this.GetByte(offset + lmbyhb.ykscjw(1)));
            }
            return (ushort)((int)this.GetByte(offset) + (int)this.GetByte(offset + lmbyhb.ykscjw(1)) * lmbyhb.ykscjw(15));
        }

        internal int CurrentOffset
        {
            get
            {
                return this.currentOffset;
            }
            set
            {
                this.currentOffset = value;
            }
        }

        public void Reset()
        {
            // Moves the base offset back to the start and leaves the buffered data unchanged.
            this.currentOffset = lmbyhb.ykscjw(0);
        }

        /// <summary>
        /// Returns the internal array itself, so any write through it changes what later reads see.
        /// </summary>
        public byte[] Data
        {
            get
            {
                return this.data;
            }
        }

        public int Length
        {
            get
            {
                return this.length;
            }
        }

        public Stream OriginalStream
        {
            get
            {
                return this.originalStream;
            }
        }
    }
}
