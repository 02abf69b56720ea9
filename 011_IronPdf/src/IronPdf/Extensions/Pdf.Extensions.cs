/*
 * Holds a growable list of ints and two small node classes: a node with a terminal flag, a ushort
 * value and two node links, and a pair of node references.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class IntList
    {
        int[] items;
        int count;
        public int Count
        {
            get
            {
                return this.count;
            }
        }
        public int this[int index]
        {
            get
            {
                return this.items[index];
            }
        }
        public IntList()
        {
            // Starting capacity is 35 slots.
            items = new int[35];
        }
        public int Add(int value)
        {
            if (count == items.Length)
            {
                // When full, capacity triples, for example from 35 to 105, before the value is
                // stored.
                int[] grown = new int[count * 3];
                Array.Copy(items, 0, grown, 0, count);
                items = grown;
            }
            items[count] = value;
            int index = count;
            count = count + 1;
            // Returns the slot the value was written to.
            return index;
        }
        public int[] ToArray()
        {
            // Copies only the first count items, never the spare capacity.
            int[] result = new int[count];
            Array.Copy(items, 0, result, 0, count);
            return result;
        }
    }

    internal sealed class Node
    {
        internal bool terminal;
        internal ushort value;
        internal Node first;
        internal Node second;
    }

    internal sealed class NodePair
    {
        internal Node first;
        internal Node second;
    }
}
