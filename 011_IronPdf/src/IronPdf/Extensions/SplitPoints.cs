/*
 * Pairs a text with split offsets and returns the piece before or after a chosen offset.
 */
using ns94;

namespace IronPdf.Extensions
{
    internal sealed class SplitPoints
    {
        private readonly int count;
        private readonly string text;
        private readonly int[] positions;

        internal SplitPoints(string text, int[] positions)
        {
            this.text = text;
            // The array is kept by reference, so the caller's later edits show through Positions.
            this.positions = positions;
            count = positions.Length;
        }

        public string Tail(int index)
        {
            // Example: text "abcdef" with Positions[0] = 2 gives Tail(0) = "cdef". An offset past
            // the text length makes Substring throw.
            return text.Substring(Positions[index]);
        }

        public string Head(int index)
        {
            return text.Substring(jbzaiw.upnwfu(0), Positions[index]);
        }

        public int[] Positions
        {
            get
            {
                return positions;
            }
        }

        public int Count
        {
            get
            {
                return count;
            }
        }
    }
}
