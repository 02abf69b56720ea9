using System;
using System.Runtime.CompilerServices;

namespace IronPdf.Extensions
{
    //a simple expandable list
    //for speed we do not deal with parameter validation or overflow
    internal sealed class ExpandableIntList
    {

        private int[] items;
        private int count;

        public int Count => this.count;

        [IndexerName("Item")]
        public int this[int index] => this.items[index];

        public ExpandableIntList()
        {
            this.items = new int[16];
        }


        public int Add(int value)
        {
            if (this.count == this.items.Length)
            {
                // Growth doubles the capacity, e.g. 16 becomes 32 then 64; capacity starts at 16,
                // so count is never zero here and the new array is always larger.
                int[] array = new int[this.count * 2];
                Array.Copy(this.items, 0, array, 0, this.count);
                this.items = array;
            }
            this.items[this.count] = value;
            // Returns the index the value was stored at, then increments count.
            return this.count++;
        }

        public int[] ToArray()
        {
            // Copies only the first count items, so spare capacity is not exposed; an empty list
            // gives a zero-length array.
            var destinationArray = new int[this.count];
            Array.Copy(this.items, 0, destinationArray, 0, this.count);
            return destinationArray;
        }
    }

    //a node object that forms a binary tree
    internal sealed class Node
    {
        internal bool IsLeaf;//flag if its a leaf

        //if leaf: character = the character of this leaf
        //if node: child0 and child1 = the 0-bit node and the 1-bit node in the tree.
        internal ushort Character;
        internal Node Child0;
        internal Node Child1;
    }

    //a holding object for nodes of the tree
    internal sealed class NodeHolder
    {
        internal Node Root;
        internal Node Current;
    }
}
