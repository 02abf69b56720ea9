/*
 * Groups mutable state in one object: three int properties, two lists of tmlbky, two byte lists
 * and an int array. Every collection is created empty at construction, so callers can append
 * without null checks. Nothing here validates or links the values; callers fill them in and read
 * them directly.
 */
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal sealed class CodeTableData
    {
        private int valueA;

        public int ValueA
        {
            get { return valueA; }
            set { valueA = value; }
        }

        private int valueB;

        internal int ValueB
        {
            get { return valueB; }
            set { valueB = value; }
        }

        private int valueC;

        internal int ValueC
        {
            get { return valueC; }
            set { valueC = value; }
        }

        internal List<tmlbky> EntriesA = new List<tmlbky>();

        internal List<tmlbky> EntriesB = new List<tmlbky>();

        internal List<byte> BytesA = new List<byte>();

        internal List<byte> BytesB = new List<byte>();

        /// <summary>
        /// Starts zero-filled, with its length taken from the shared lookup.
        /// </summary>
        internal int[] Counts = new int[tmless.cilcdv(34)];

        public CodeTableData() { }
    }
}
