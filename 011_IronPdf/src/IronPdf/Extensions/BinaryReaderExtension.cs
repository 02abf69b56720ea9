/*
 * Extension helpers that turn a fixed-size block of bytes from a BinaryReader or Stream into an
 * integer, and turn a uint into a byte array in a chosen byte order. The uint readers only cast
 * the int readers' result, so both paths share one byte-combining formula.
 */
using System;
using System.IO;
using System.Text;

namespace IronPdf.Extensions
{
    internal static class BinaryReaderExtension
    {
        public static int to_int(this BinaryReader br)
        {
            byte[] b = br.ReadBytes(tmless.cilcdv(1));
            // Each chosen byte is shifted to its own position and the parts are summed. ReadBytes
            // returns a shorter array at end of stream, so indexing past its end throws.
            return b[tmless.cilcdv(0)] + (b[tmless.cilcdv(2)] << tmless.cilcdv(7)) + (b[tmless.cilcdv(4)] << tmless.cilcdv(36)) + (b[tmless.cilcdv(5)] << tmless.cilcdv(81));
        }

        internal static uint ReadUInt32BigEndian(this BinaryReader br)
        {
            return (uint)to_int(br);
        }

        public static int to_int(this Stream s)
        {
            byte[] b = new byte[tmless.cilcdv(1)];
            // A buffer that cannot be filled is reported as end of stream instead of yielding a
            // partial value.
            if (tmlbic.kpwqrz(s, b) == false)
            {
                throw new EndOfStreamException();
            }

            return b[tmless.cilcdv(0)] + (b[tmless.cilcdv(2)] << tmless.cilcdv(7)) + (b[tmless.cilcdv(4)] << tmless.cilcdv(36)) + (b[tmless.cilcdv(5)] << tmless.cilcdv(81));
        }

        internal static uint getUint(this Stream s)
        {
            return (uint)to_int(s);
        }

        internal static byte[] uint_convert_to_byte_Bigendian(this uint u)
        {
            byte[] b = BitConverter.GetBytes(u);
            // GetBytes follows the host's byte order, so reversing only on little-endian hosts
            // gives big-endian output on any host.
            if (BitConverter.IsLittleEndian)
                Array.Reverse(b);
            return b;
        }

        internal static byte[] uint_convert_to_byte_LittleEndian(this uint u)
        {
            byte[] b = BitConverter.GetBytes(u);
            if (!BitConverter.IsLittleEndian) Array.Reverse(b);

            return b;
        }
    }
}
