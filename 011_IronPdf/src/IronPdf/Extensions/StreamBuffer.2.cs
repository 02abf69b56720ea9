/*
 * Loads a whole stream into a byte array once, in the constructor, then serves reads relative to a
 * movable position. Callers set Position or call Reset, then ask for bytes or 16- and 32-bit
 * integers at offsets from it. ReadUInt32 builds on ReadUInt16, which builds on ReadByteAt, so
 * every read goes through the same end-of-buffer check.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Xml.Serialization;

namespace IronPdf.Extensions
{
    /// <summary>
    ///   Reads a whole stream into memory and reads bytes and integers
    ///   from the buffer relative to a current position.
    /// </summary>
    internal class StreamBuffer
    {
        private int position;
        private readonly byte[] buffer;
        private readonly int length;
        private readonly System.IO.Stream stream;

        internal StreamBuffer(System.IO.Stream source)
        {
            // Simple non disposable wrapper class for a stream
            stream = source;
            // Rewinds the source so the single Read below starts at its beginning.
            stream.Position = pwweyq.fcnweh(0);
            // Streams longer than the limit are rejected before any buffer is allocated.
            if (source.Length > pwweyq.fcnweh(296)) throw new ArgumentException("Stream is too large", "rey");
            length = (int)source.Length;
            buffer = new byte[length];
            stream.Read(buffer, pwweyq.fcnweh(0), length);
        }

        private static void CopyStream(System.IO.Stream input, System.IO.Stream output)
        {
            byte[] chunk = new byte[pwweyq.fcnweh(219)];
            int read;
            while ((read = input.Read(chunk, pwweyq.fcnweh(0), chunk.Length)) > pwweyq.fcnweh(0))
            {
                output.Write(chunk, pwweyq.fcnweh(0), read);
            }
        }

        internal byte ReadByteAt(int offset)
        {
            // An offset at or past the end yields a fallback byte instead of throwing, so
            // multi-byte reads near the end still return a value.
            if (this.position + offset >= length)
                return (byte)pwweyq.fcnweh(0);

            return buffer[this.position + offset];
        }

        /// <summary>
        /// Composes two 16-bit reads, the second a fixed step past offset; bigEndian decides which
        /// of the two is weighted as the high part.
        /// </summary>
        internal uint ReadUInt32(int offset, bool bigEndian)
        {
            if (!bigEndian)
                return (uint)((int)this.ReadUInt16(offset, pwweyq.fcnweh(0) != 0) +
                         (int)this.ReadUInt16(offset + pwweyq.fcnweh(5), pwweyq.fcnweh(0) != 0) * pwweyq.fcnweh(219));
            return (uint)((int)this.ReadUInt16(offset, pwweyq.fcnweh(1) != 0) * pwweyq.fcnweh(219) +
                     (int)this.ReadUInt16(offset + pwweyq.fcnweh(5), pwweyq.fcnweh(1) != 0));
        }

        internal ushort ReadUInt16(int offset, bool bigEndian)
        {
            // Combines two adjacent bytes: with bigEndian false the byte at offset is the low
            // part, otherwise it is the high part.
            return (ushort)(!bigEndian
              ? (int)this.ReadByteAt(offset) +
                (int)this.ReadByteAt(offset + pwweyq.fcnweh(1)) * pwweyq.fcnweh(18)
              : (int)this.ReadByteAt(offset) * pwweyq.fcnweh(18) +
                (int)this.ReadByteAt(offset + pwweyq.fcnweh(1)));
        }


        internal int Position
        {
            get { return position; }
            set { position = value; }
        }

        public void Reset()
        {
            // Later reads then take their offsets from the start of the buffer.
            position = pwweyq.fcnweh(0);
        }

        public byte[] Buffer => buffer;

        public int Length => length;

        public System.IO.Stream BaseStream => stream;


    }
}
