/*
 * Keeps a string with an array of offsets into it, and returns the text before or after one
 * offset, or the whole text rebuilt with the string from nexayx.ecopfq inserted at offsets visited
 * in array order.
 */
using System.Text;
namespace IronPdf.Extensions
{
    internal class SegmentedText
    {
        private readonly int count;
        private readonly string text;
        private readonly int[] offsets;
        internal SegmentedText(string text, int[] offsets)
        {
            this.text = text;
            this.offsets = offsets;
            count = offsets.Length;
        }
        public int[] Offsets { get { return offsets; } }
        public int Count { get { return count; } }
        /// <summary>
        /// Returns the text from Offsets[index] to the end; the index must be within Offsets.
        /// </summary>
        public string After(int index)
        {
            return text.Substring(Offsets[index]);
        }
        public string Before(int index)
        {
            // Offsets[index] serves here as a length counted from the start position
            // nexayw.uugero(0), not as an end position.
            return text.Substring(nexayw.uugero(0), Offsets[index]);
        }
        public override string ToString()
        {
            StringBuilder builder = new StringBuilder();
            int start = nexayw.uugero(0);
            int index = nexayw.uugero(0);
            // Offsets visited must not decrease and must lie within the text, or Substring throws
            // ArgumentOutOfRangeException.
            while (index < count)
            {
                builder.Append(string.Concat(text.Substring(start, Offsets[index] - start), nexayx.ecopfq("", 61162)));
                start = Offsets[index];
                index += nexayw.uugero(2);
            }
            // Appends the text after the last visited offset, or the whole text when Offsets is
            // empty.
            builder.Append(text.Substring(start));
            return builder.ToString();
        }
    }
}
