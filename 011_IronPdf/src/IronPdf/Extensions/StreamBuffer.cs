/*
 * Loads a whole seekable stream into a byte array once. It then reads unsigned 16- and 32-bit
 * values in either byte order, at positions measured from a movable offset. Reads past the end
 * yield zero bytes instead of throwing.
 */
namespace IronPdf.Extensions
{
    using System;
    using System.IO;
    internal sealed class StreamBuffer
    {
        private int offset;
        private readonly byte[] data;
        private readonly int length;
        private readonly Stream stream;
        internal StreamBuffer(Stream source)
        {
            stream = source;
            // Rewinds first, so the buffer holds the whole stream wherever the caller left its
            // position; the stream must therefore support seeking.
            stream.Position = 0L;
            // Byte arrays are indexed by int, so a stream longer than int.MaxValue bytes is
            // rejected with an ArgumentException.
            if (stream.Length > int.MaxValue)
                throw new ArgumentException(wxfbbi.ohecxb("A\u071fÏ\uf1a0", 128752452), wxfbbi.ohecxb("D\u0711\u03ca\uf1ab\uf8af\u19f9", 683226702));
            length = (int)stream.Length;
            data = new byte[length];
            stream.Read(data, 0, length);
        }
        public Stream BaseStream
        {
            get
            {
                return stream;
            }
        }
        /// <summary>
        /// Base added to every position given to ByteAt and the read methods. It is not
        /// range-checked, so a parser can move it to a structure's start and use local positions
        /// from there.
        /// </summary>
        internal int Offset
        {
            get
            {
                return offset;
            }
            set
            {
                offset = value;
            }
        }
        public void ResetOffset()
        {
            offset = 0;
        }
        public byte[] Data
        {
            get
            {
                return data;
            }
        }
        public int Length
        {
            get
            {
                return length;
            }
        }
        private static void CopyStream(Stream input, Stream output)
        {
            byte[] array;
            int num;
            array = new byte[65536];
            while ((num = input.Read(array, 0, array.Length)) > 0)
            {
                output.Write(array, 0, num);
            }
        }
        internal byte ByteAt(int position)
        {
            byte result;
            // Any index at or beyond the end gives 0. For example, with length 10, offset 8 and
            // position 3 the index is 11, so the result is 0.
            if (offset + position >= length)
            {
                result = 0;
            }
            else
            {
                result = data[offset + position];
            }
            return result;
        }
        internal uint ReadUInt32(int position, bool bigEndian)
        {
            uint result;
            unchecked
            {
                // The arithmetic runs in int, which is why unchecked is needed here. A high word
                // above 0x7FFF pushes the product past int.MaxValue; the value wraps, and the cast
                // to uint restores the correct bit pattern, e.g. 0xFFFF*65536 + 0xFFFF gives
                // 0xFFFFFFFF.
                if (!bigEndian)
                {
                    // In little-endian order the low word comes first, so bytes 01 02 03 04 give
                    // 0x0201 + 0x0403*65536 = 0x04030201.
                    result = (uint)(ReadUInt16(position, false) + ReadUInt16(position + 2, false) * 65536);
                }
                else
                {
                    // In big-endian order the first word is high, so the same bytes give
                    // 0x0102*65536 + 0x0304 = 0x01020304.
                    result = (uint)(ReadUInt16(position, true) * 65536 + ReadUInt16(position + 2, true));
                }
            }
            return result;
        }
        internal ushort ReadUInt16(int position, bool bigEndian)
        {
            ushort result;
            unchecked
            {
                if (bigEndian)
                {
                    // Bytes 0x12 0x34 give 0x12*256 + 0x34 = 0x1234 here, and 0x3412 in the
                    // little-endian branch. The largest possible sum, 65535, still fits a ushort.
                    result = (ushort)(ByteAt(position) * 256 + ByteAt(position + 1));
                }
                else
                {
                    result = (ushort)(ByteAt(position) + ByteAt(position + 1) * 256);
                }
            }
            return result;
        }
    }
}
