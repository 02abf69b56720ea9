using System;
using System.IO;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Caches a whole stream in memory and reads values at offsets from it.
    /// </summary>
    internal class BufferedHeaderReader
    {
        /// <summary>
        /// The input buffer stream.
        /// </summary>
        readonly Stream stream;

        /// <summary>
        /// The input buffer's cached access offset.
        /// </summary>
        int position;

        /// <summary>
        /// The cached buffer.
        /// </summary>
        readonly byte[] buffer;

        /// <summary>
        /// The cached buffer size.
        /// </summary>
        readonly int size;

        /// <summary>
        /// Initializes a new instance of the <see cref="BufferedHeaderReader"/> class.
        /// </summary>
        /// <param name="source">The stream.</param>
        internal BufferedHeaderReader(Stream source)
        {
            stream = source;

            // Only streams up to a fixed size are cached. A larger stream is rewound to the start
            // and rejected with ArgumentException.
            if (stream.Length <= lvmxrj.dykfqh(296))
            {
                size = (int)stream.Length;
                buffer = new byte[size];
                stream.Position = lvmxrj.dykfqh(0);
                int read = lvmxrj.dykfqh(0), n;
                while (read < size && (n = stream.Read(buffer, read, size - read)) > 0) read += n;
            }
            else
            {
                stream.Position = lvmxrj.dykfqh(0);
                throw new ArgumentException(lvmxri.dykfqh(429238), lvmxri.dykfqh(429213));
            }
        }

        /// <summary>
        /// Returns the byte at the specified buffer location without updating access offset.
        /// </summary>
        internal byte PeekByte(int offset)
        {
            // Peeks past the cached data return zero instead of throwing, so multi-byte values
            // read near the end come out zero-padded.
            if (position + offset >= size) return (byte)lvmxrj.dykfqh(0);

            return buffer[position + offset];
        }

        /// <summary>
        /// Returns a unsigned short at the specified buffer location without updating access offset.
        /// </summary>
        internal ushort PeekUInt16(int offset, bool bigEndian)
        {
            // When bigEndian is set, the byte at the lower offset is the one scaled up; otherwise
            // the byte that follows it is.
            return
                (ushort)((bigEndian
                    ? this.PeekByte(offset) * lvmxrj.dykfqh(15) + this.PeekByte(offset + lvmxrj.dykfqh(1))
                    : this.PeekByte(offset) + this.PeekByte(offset + lvmxrj.dykfqh(1)) * lvmxrj.dykfqh(15)));
        }

        /// <summary>
        /// Returns an unsigned int at the specified buffer location without updating access offset.
        /// </summary>
        internal uint PeekUInt32(int offset, bool bigEndian)
        {
            // Built from two 16-bit peeks with the same byte order. The half at the lower offset
            // is the high part only when bigEndian is set.
            if (!bigEndian)
                return (uint)(this.PeekUInt16(offset, lvmxrj.dykfqh(0) != 0) + this.PeekUInt16(offset + lvmxrj.dykfqh(7), lvmxrj.dykfqh(0) != 0) * lvmxrj.dykfqh(220));
            return (uint)(this.PeekUInt16(offset, lvmxrj.dykfqh(1) != 0) * lvmxrj.dykfqh(220) + this.PeekUInt16(offset + lvmxrj.dykfqh(7), lvmxrj.dykfqh(1) != 0));
        }

        /// <summary>
        /// Reset the current access offset to the beginning of the cached buffer.
        /// </summary>
        public void Reset() => position = lvmxrj.dykfqh(0);

        public Stream BaseStream
        {
            get => stream;
        }

        /// <summary>
        /// Gets or sets the access offset into the cached buffer.
        /// </summary>
        internal int Position
        {
            // Position is only an offset added to every peek; it never moves the underlying
            // stream. Any value is accepted, and peeks past Size read as zero.
            get => position;
            set => position = value;
        }

        /// <summary>
        /// The input buffer.
        /// </summary>
        public byte[] Buffer
        {
            get => buffer;
        }

        /// <summary>
        /// The amount of data cached.
        /// </summary>
        public int Size
        {
            get => size;
        }
    }
}
