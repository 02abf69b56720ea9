/*
 * Holds a byte code, a size and a byte array, all fixed at construction; the properties are
 * get-only, but the array's contents stay writable.
 */
using System.Drawing;
namespace IronPdf.Extensions
{
    internal sealed class SegmentBuffer
    {
        private byte code;
        private int size;
        private byte[] data;
        /// <summary>
        /// Size and the array length come from separate arguments, so they need not match.
        /// </summary>
        internal SegmentBuffer(byte qz, int a, int b)
        {
            code = qz;
            size = a;
            data = new byte[b];
        }
        public byte Code
        {
            get => code;
        }
        public int Size
        {
            get => size;
        }
        public byte[] Data
        {
            get => data;
        }
    }
}
