using System;
using System.IO;
using System.Linq;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Represents a random access to one large byte array. Provides methods to read
    /// signed and unsigned numbers of various sizes.
    /// </summary>
    internal class RandomAccessBuffer
    {
        /// <summary>
        /// Every Get method takes offsets relative to this position and none of them advance it.
        /// </summary>
        private int position;

        private readonly byte[] data;
        private readonly int length;

        private readonly Stream stream;

        internal RandomAccessBuffer(Stream source)
        {
            stream = source;
            // Rewinds so the whole stream is copied wherever the caller left it, which requires a
            // seekable stream. Streams longer than int.MaxValue bytes are rejected because an
            // int-indexed array cannot hold them.
            stream.Position = 0;
            if (stream.Length > int.MaxValue)
                throw new ArgumentException(BufferedInput.anleli, ErrorFileSize.dqmmhl);

            // Assigning length inline keeps the field and the array size equal.
            data = new byte[length = (int)stream.Length];
            stream.Read(data, 0, length);
        }

        private static void CopyStream(Stream source, Stream destination)
        {
            byte[] buffer = new byte[0x2000];
            int bytesRead;
            while ((bytesRead = source.Read(buffer, 0, buffer.Length)) > 0)
                destination.Write(buffer, 0, bytesRead);
        }

        /// <summary>
        /// Gets a byte at the specified offset from the current position. Offsets beyond
        /// the end of the buffer yield 0.
        /// </summary>
        internal byte GetByte(int offset)
        {
            if (position + offset >= length)
                return 0;

            return data[position + offset];                                              
        }

        /// <summary>
        /// Gets a DWORD from the specified relative position.
        /// </summary>
        /// <param name="offset">Offset from the current file position</param>
        /// <param name="bigEndian">Indicates whether the bytes are ordered as big endian.</param>
        internal uint GetDWord(int offset, bool bigEndian)
        {
            // Big endian puts the first word high: bytes 00 01 02 03 give 0x00010203, and little
            // endian gives 0x03020100. For high words of 0x8000 and above, the int product wraps
            // and the uint cast restores the bit pattern, so this relies on unchecked arithmetic.
            return bigEndian
                ? (uint)(GetWord(offset, true) * 0x00010000 + GetWord(offset + 2, true))
                : (uint)(GetWord(offset, false) + GetWord(offset + 2, false) * 0x00010000);
        }

        /// <summary>
        /// Gets a USHORT at the given position. No checks are made whether these reads
        /// exceeds the file size.
        /// </summary>
        /// <param name="offset">Offset from the current file position</param>
        /// <param name="bigEndian">Indicates whether the bytes are ordered as big endian.</param>
        /// <returns>A unsigned short value. WORD on Intel systems</returns>
        internal ushort GetWord(int offset, bool bigEndian)
        {
            // Bytes past the end read as 0, so a big-endian word whose second byte is past the end
            // comes out as 0x1200 when the last byte is 0x12.
            return (ushort)(bigEndian
                ? GetByte(offset) * 0x0100 + GetByte(offset + 1)
                : GetByte(offset) + GetByte(offset + 1) * 0x0100);
        }


        #region Properties

        /// <summary>
        /// There is no bounds check here; at or past Length, every read with a non-negative offset
        /// returns 0.
        /// </summary>
        internal int Position
        {
            get => position;
            set => position = value;
        }

        /// <summary>
        /// Sets the position to the beginning of the buffer.
        /// </summary>
        public void Reset() => position = 0;

        /// <summary>
        /// Direct internal access to the buffer. Handle with care!
        /// </summary>
        public byte[] Data => data;

        /// <summary>
        /// Gets the length of the buffer.
        /// </summary>
        public int Length => length;

        public Stream BaseStream => stream;

        #endregion
    }
}
