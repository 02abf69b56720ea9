/*
 * Loads a whole stream into memory once and serves byte, 16-bit and 32-bit unsigned reads at
 * offsets relative to a movable Position. The constructor rewinds the stream, rejects streams
 * longer than the limit given by wwbpct.dulxbi(296), then copies every byte into data. Reads that
 * reach past the end yield zero instead of throwing, so a truncated font reads as zeros.
 */
using System;
using System.IO;

namespace IronPdf.Extensions
{
    internal class FontDataBuffer
    {
        private int position;
        private readonly byte[] data;
        private readonly int length;
        private readonly Stream stream;

        internal FontDataBuffer(Stream stream)
        {
            this.stream = stream;
            // Rewinding makes Length and the single Read cover the stream from its first byte,
            // whatever position the caller left it at.
            this.stream.Position = 0L;
            if (this.stream.Length > wwbpct.dulxbi(296))
            {
                throw new ArgumentException(wwbpcs.dulxbi(429433), wwbpcs.dulxbi(429380));
            }

            length = (int) this.stream.Length;
            data = new byte[length];
            this.stream.Read(data, 0, length);
        }

        private static void CopyStream(Stream source, Stream destination)
        {
            byte[] buffer = new byte[65536];
            int read;
            // Copies in 64 KB chunks until Read returns 0.
            while ((read = source.Read(buffer, 0, buffer.Length)) > 0)
            {
                destination.Write(buffer, 0, read);
            }
        }

        internal byte GetByte(int offset)
        {
            // Offsets are relative to position; any byte at or beyond length reads as 0.
            if (position + offset >= length)
            {
                return 0;
            }

            return data[position + offset];
        }

        internal uint GetUInt32(int offset, bool bigEndian)
        {
            if (!bigEndian)
            {
                // Little-endian: bytes 00 01 02 03 give 0x0100 + 0x0302 * 65536 = 0x03020100.
                return (uint) (GetUInt16(offset, false) + GetUInt16(offset + 2, false) * 65536);
            }

            // Big-endian: bytes 00 01 02 03 give 0x0001 * 65536 + 0x0203 = 66051.
            return (uint) (GetUInt16(offset, true) * 65536 + GetUInt16(offset + 2, true));
        }

        internal ushort GetUInt16(int offset, bool bigEndian)
        {
            // Bytes 0x12 0x34 give 0x1234 (4660) big-endian and 0x3412 (13330) little-endian.
            return (ushort) (bigEndian
                ? GetByte(offset) * 256 + GetByte(offset + 1)
                : GetByte(offset) + GetByte(offset + 1) * 256);
        }

        internal int Position
        {
            get => position;
            set => position = value;
        }

        public void Reset() => position = 0;
        public byte[] Data => data;
        public int Length => length;
        public Stream BaseStream => stream;
    }
}
