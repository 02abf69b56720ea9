/*
 * Holds a record of line, column, offset, text and a flag, along with a private comparer that
 * looks only at the Offset field of two records.
 */
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal class DebugEntry
    {
        public int Line;
        public int Column;
        public int Offset;
        public string Text;
        public bool Flag;
        private static readonly DebugEntry.OffsetComparer Comparer = new DebugEntry.OffsetComparer();
        private class OffsetComparer : IComparer<DebugEntry>
        {
            /// <summary>
            /// Returns -1 when the first offset is smaller. Equal offsets return lvmxrj.dykfqh(0)
            /// and a larger first offset returns lvmxrj.dykfqh(1).
            /// </summary>
            int System.Collections.Generic.IComparer<DebugEntry>.Compare(DebugEntry first, DebugEntry second)
            {
                int firstOffset = first.Offset;
                int secondOffset = second.Offset;
                if (firstOffset > secondOffset)
                {
                    return lvmxrj.dykfqh(1);
                }
                if (first.Offset == second.Offset)
                {
                    return lvmxrj.dykfqh(0);
                }
                return -1;
            }
        }
    }
}
