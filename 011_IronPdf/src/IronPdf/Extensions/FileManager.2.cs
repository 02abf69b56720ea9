using System;
using System.Linq;
using System.IO;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Pure Memory stream buffered binary reading.
    /// Reads a whole stream into memory and peeks bytes, 16 bit and 32 bit numbers relative to a position pointer.
    /// </summary>
    internal class FileManager
    {
        private byte[] memory;
        private int length;
        private int ptr;
        private readonly Stream fp;

        /// <summary>
        /// Reads a Stream into memory.
        /// </summary>
        /// <param name="stream">Stream - the stream to read from.</param>
        internal FileManager(Stream stream)
        {
            this.fp = stream;
            stream.Position = 0;

            switch (stream.Length > 2040 ? 0 : 1)
            {
                case 1:

                    this.length = (int)stream.Length;

                    this.memory = new byte[this.length];
                    stream.Read(this.memory, 0, this.length);

                    break;

                case 0:
                        throw new ArgumentException("Stream Too Large", "Method System.IO.BinaryReader(Stream) currently only handles streams of 2040 bytes or less. If you need to read longer streams, use Stream.Read directly or re-code this constructor.");
            }

            this.ptr = 0;
        }

        /// <summary>
        /// Copies one stream to another.
        /// </summary>
        /// <param name="source">Stream: stream to read from</param>
        /// <param name="destination">Stream: stream to write to</param>
        private static void CopyStream(Stream source, Stream destination)
        {
            byte[] buffer = new byte[2048];
            int bytesRead;
            while ((bytesRead = source.Read(buffer, 0, buffer.Length)) > 0)
                destination.Write(buffer, 0, bytesRead);
        }

        /// <summary>
        /// Peek a byte without incrementing the files position pointer.
        /// </summary>
        /// <param name="shift">Integer: offset from current position</param>
        /// <returns>byte</returns>
        internal byte peek8(int shift)
        {
            if (this.ptr + shift >= this.length)
            {
                return 0;
            }

            return this.memory[this.ptr + shift];
        }

        /// <summary>
        /// Peek a 32 bit number from the files memory cache without incrementing the files position pointer
        /// </summary>
        /// <param name="shift">Integer: offset from current position</param>
        /// <param name="bigendian">Boolean: is the 32 bit data to be interpreted as big-endian or little-endian</param>
        /// <returns>unsigned 32 bit integer</returns>
        internal uint peek32(int shift, bool bigendian)
        {
            return bigendian
                ? (uint)(this.peek16(shift, true) * 65536 + this.peek16(shift + 2, true))
                : (uint)(this.peek16(shift, false) + this.peek16(shift + 2, false) * 65536);
        }

        /// <summary>
        /// Peek a 16 bit number from the files memory cache without incrementing the files position pointer
        /// </summary>
        /// <param name="shift">Integer: offset from current position</param>
        /// <param name="bigendian">Boolean: is the data to be interpreted as big-endian or little-endian</param>
        /// <returns>unsigned 16 bit integer</returns>
        internal ushort peek16(int shift, bool bigendian)
        {
           return bigendian
               ? (ushort)(this.peek8(shift) * 256 + this.peek8(shift + 1))
               : (ushort)(this.peek8(shift) + this.peek8(shift + 1) * 256);
        }

        internal int Index
        {
            get
            {
                return ptr;
            }

            set
            {
                ptr = value;
            }
        }

        public void ResetFP()
        {
            ptr = 0;
        }

        public byte[] Buffer
        {
            get
            {
                return memory;
            }
        }

        public int Length
        {
            get
            {
                return length;
            }
        }

        public Stream Stream
        {
            get
            {
                return fp;
            }
        }
    }
}
