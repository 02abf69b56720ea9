/*
 * Holds the evaluated sort values for one node, plus the node's index, which SortKeyComparer uses
 * to break ties.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class SortKey
    {
        private int count;


        private object[] values;


        private int index;


        private jydekz node;


        /// <summary>
        /// The value array is sized once here, so the indexer throws for positions outside 0 to
        /// count - 1.
        /// </summary>
        public SortKey(int count, int index, jydekz node)
        {
            this.count = count;
            values = new object[count];
            this.index = index;
            this.node = node;
        }


        public object this[int position]
        {
            get => values[position];
            set => values[position] = value;
        }


        public int Count => count;
        

        public int Index => index;


        public jydekz Node => node;
    }
}
