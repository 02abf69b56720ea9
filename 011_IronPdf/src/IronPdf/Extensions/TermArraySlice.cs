/*
 * Holds its own copy of a contiguous run of terms taken from a source array, read back by count
 * and index.
 */
namespace IronPdf.Extensions
{
    internal sealed class TermArraySlice : TermSequence
    {
        private readonly Term[] items;

        private static Term[] CopyRange(Term[] source, int offset, int count)
        {
            Term[] res = new Term[count];

            // With offset 2 and count 3, source[2], source[3] and source[4] are copied; a range
            // running past the source's end throws IndexOutOfRangeException.
            for (int i = 0; i < count; i += 1) { res[i] = source[offset + i]; }
            return res;
        }

        public TermArraySlice(Term[] source, int offset, int count) : base()
        {
            // Copying means later writes to the source array do not show up in this slice.
            this.items = CopyRange(source, offset, count);
        }

        public int Count { get { return this.items.Length; } }

        public Term GetItem(int index) { return this.items[index]; }
    }
}
