using System;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Holds a char array plus a used-length count that can be reset, trimmed to size, or cloned.
    /// Unlike the byte variant, wrapping an existing array treats the whole array as content.
    /// </summary>
    internal class dttjzx : ICloneable
    {
        private static int defaultIncrement = dttmln.egwpxv(66);
        private int increment;
        private char[] buffer;
        private int position;
        public dttjzx() : this(defaultIncrement) { }
        public dttjzx(int size)
        {
            if (size > dttmln.egwpxv(0))
                increment = size;
            else
                increment = defaultIncrement;
            buffer = new char[increment];
            position = dttmln.egwpxv(0);
        }
        /// <summary>
        /// The array is taken without copying, and position is set to data.Length, so Count
        /// immediately equals the array's size.
        /// </summary>
        public dttjzx(char[] data)
        {
            increment = defaultIncrement;
            buffer = data;
            position = data.Length;
        }
        public dttjzx(char[] data, int size)
        {
            if (size > dttmln.egwpxv(0))
                increment = size;
            else
                increment = defaultIncrement;
            buffer = data;
            position = data.Length;
        }
        /// <summary>
        /// Only the count is reset; old characters remain in the array until overwritten.
        /// </summary>
        public void tpjxrq() => position = dttmln.egwpxv(0);
        public object Clone()
        {
            // The array is cloned, so the copy and the original can be edited independently; the
            // position is set after construction because the constructor would otherwise set it to
            // the full length.
            var clone = new dttjzx((char[])(buffer.Clone()), increment);
            clone.position = position;
            return clone;
        }
        public char[] fxprrt { get { return buffer; } }
        public int Count { get { return position; } }
        public int fxprru { get { return buffer.Length; } }
        public char this[int index]
        {
            get { return buffer[index]; }
            set { buffer[index] = value; }
        }
        /// <summary>
        /// Shrinks the array to exactly Count characters, and does nothing when the array is
        /// already fully used.
        /// </summary>
        public void tpjxrr()
        {
            if (position >= buffer.Length)
                return;
            char[] trimmed = new char[position];
            Array.Copy(buffer, dttmln.egwpxv(0), trimmed, dttmln.egwpxv(0), position);
            buffer = trimmed;
        }
    }
}
