/*
 * Holds a byte array plus a write position, and hands out space by advancing that position. The
 * array grows by a fixed increment when needed and can be trimmed to the used length.
 */
using System;

namespace IronPdf.Extensions
{
    internal class dttjzw
    {
        private static int defaultIncrement = dttmln.egwpxv(66);
        private int increment;
        private byte[] buffer;
        private int position;
        public dttjzw() : this(defaultIncrement) { }
        /// <summary>
        /// A size that is not greater than the egwpxv(0) value falls back to the default increment,
        /// which is also the initial capacity.
        /// </summary>
        public dttjzw(int size)
        {
            if (size > dttmln.egwpxv(0))
                increment = size;
            else
                increment = defaultIncrement;
            buffer = new byte[increment];
            position = dttmln.egwpxv(0);
        }
        /// <summary>
        /// Wraps the caller's array directly, so writes through the indexer are visible to the
        /// caller; the position starts at the initial value, not at the array's length.
        /// </summary>
        public dttjzw(byte[] data)
        {
            increment = defaultIncrement;
            buffer = data;
            position = dttmln.egwpxv(0);
        }
        public dttjzw(byte[] data, int size)
        {
            if (size > dttmln.egwpxv(0))
                increment = size;
            else
                increment = defaultIncrement;
            buffer = data;
            position = dttmln.egwpxv(0);
        }
        public byte[] hlcwmr { get { return buffer; } }
        public int Count { get { return position; } }
        public int hlcwms { get { return buffer.Length; } }
        public byte this[int index]
        {
            get { return buffer[index]; }
            set { buffer[index] = value; }
        }
        /// <summary>
        /// Returns the offset where the reserved block starts. For example, with increment 10,
        /// length 10, position 8 and count 2, 8+2&gt;=10 grows the array to 20, sets position to 10
        /// and returns 8; the test uses &gt;=, so an exact fit still grows.
        /// </summary>
        public int wuyalz(int count)
        {
            int start = position;
            int length = buffer.Length;
            if (position + count >= length)
            {
                byte[] grown = new byte[length + increment];
                Array.Copy(buffer, dttmln.egwpxv(0), grown, dttmln.egwpxv(0), length);
                buffer = grown;
            }
            position += count;
            return start;
        }
        /// <summary>
        /// Replaces the array with a copy holding only the first Count bytes; any array reference
        /// taken earlier from hlcwmr no longer reflects later changes.
        /// </summary>
        public void wuyalz()
        {
            if (position >= buffer.Length) return;
            byte[] trimmed = new byte[position];
            Array.Copy(buffer, dttmln.egwpxv(0), trimmed, dttmln.egwpxv(0), position);
            buffer = trimmed;
        }
    }
}
