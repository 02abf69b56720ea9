/*
 * Two sealed wrappers each hold one jbywwv operand, and ssddjj hands that operand to a method of
 * the given jbywxb target and returns the result, so the target decides the outcome. A third class
 * keeps its own array of jbywxb items, filled from a slice of a source array, and exposes its
 * length and indexed reads.
 */
namespace IronPdf.Extensions
{
    internal sealed class jbywxj : jbywxh
    {
        protected readonly jbywwv operand;

        public jbywxj(jbywwv value)
        {
            operand = value;
        }

        public jbywxb ssddjj(jbywxb target)
        {
            return target.wkbchl(operand);
        }
    }

    internal sealed class jbywxk : jbywxh
    {
        protected readonly jbywwv operand;

        public jbywxk(jbywwv value)
        {
            operand = value;
        }

        public jbywxb ssddjj(jbywxb target)
        {
            return target.wkbchm(operand);
        }
    }

    internal sealed class jbywxl : jbywxa
    {
        private readonly jbywxb[] items;

        /// <summary>
        /// Builds a new array of length count, filled from source at offset plus index, so items
        /// shares no storage with the caller's array.
        /// </summary>
        private static jbywxb[] CopySlice(jbywxb[] source, int offset, int count)
        {
            jbywxb[] result = new jbywxb[count];
            for (int index = jbzaiw.upnwfu(0); index < count; index += jbzaiw.upnwfu(1)) { result[index] = source[offset + index]; }
            return result;
        }

        public jbywxl(jbywxb[] source, int offset, int count)
        {
            items = CopySlice(source, offset, count);
        }

        public int yafwnj => items.Length;
        /// <summary>
        /// An index outside 0 to yafwnj minus one throws IndexOutOfRangeException.
        /// </summary>
        public jbywxb yxofve(int index) => items[index];
    }
}
