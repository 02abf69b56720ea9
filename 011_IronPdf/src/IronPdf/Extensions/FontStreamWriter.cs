/*
 * Thin writer over a caller-supplied Stream that writes byte arrays, single bytes, and 16- and
 * 32-bit integers. Multi-byte writes make one WriteByte call per byte. Each byte is the value
 * shifted right by an amount from ubepde.sqfaer, and the unshifted low byte is written last. After
 * Close the stream field is null, so any Write or Position access throws NullReferenceException.
 */
using System.IO;

namespace IronPdf.Extensions
{
    internal class FontStreamWriter
    {
        private Stream stream;

        public FontStreamWriter(Stream stream)
        {
            this.stream = stream;
        }

        internal Stream Stream
        {
            get { return stream; }
        }

        /// <summary>
        /// Passes the result of comparing ubepde.sqfaer(1) with zero as the flag that decides
        /// whether the stream is closed.
        /// </summary>
        public void Close()
        {
            Close(ubepde.sqfaer(1) != 0);
        }

        public void Close(bool clearExternalStream)
        {
            // When the flag is false the caller's stream stays open and only the reference is
            // dropped.
            if (stream != null && clearExternalStream)
            {
                stream.Close();
                stream.Dispose();
            }
            stream = null;
        }

        public void Write(byte[] buff)
        {
            stream.Write(buff, ubepde.sqfaer(0), buff.Length);
        }

        public void Write(byte[] buff, int start, int length)
        {
            stream.Write(buff, start, length);
        }

        public void Write(byte value)
        {
            stream.WriteByte(value);
        }

        /// <summary>
        /// The cast keeps only the low 8 bits in an unchecked context, so 0x1FF writes 0xFF.
        /// </summary>
        public void Write(int value)
        {
            stream.WriteByte((byte)value);
        }

        public void Write32(int value)
        {
            stream.WriteByte((byte)(value >> ubepde.sqfaer(86)));
            stream.WriteByte((byte)(value >> ubepde.sqfaer(37)));
            stream.WriteByte((byte)(value >> ubepde.sqfaer(7)));
            stream.WriteByte((byte)value);
        }

        public void Write16(short value)
        {
            stream.WriteByte((byte)(value >> ubepde.sqfaer(7)));
            stream.WriteByte((byte)value);
        }

        /// <summary>
        /// The cast to short keeps the low 16 bits, so 0x12345 is written as 0x2345.
        /// </summary>
        public void Write16(int value)
        {
            Write16((short)value);
        }

        public void Write16(ushort value)
        {
            stream.WriteByte((byte)(value >> ubepde.sqfaer(7)));
            stream.WriteByte((byte)value);
        }

        public void WriteU16(int value)
        {
            Write16((ushort)value);
        }

        public int Position
        {
            // The stream's long position is cast to int, so positions beyond int.MaxValue do not
            // fit.
            get { return (int)stream.Position; }
            set { stream.Position = value; }
        }
    }
}
