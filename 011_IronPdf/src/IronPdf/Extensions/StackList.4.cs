/*
 * Push appends to the end of the list, and Peek reads back from Count by an offset taken from
 * ConstantPool; Clone copies the items into a new StackList.
 */
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal sealed class StackList<T> : List<T>
    {
        public StackList()
        {
        }

        public StackList(int capacity) : base(capacity)
        {
        }

        private StackList(IEnumerable<T> items) : base(items)
        {
        }

        public void Push(T item)
        {
            base.Add(item);
        }

        public T Peek()
        {
            return base[Count - ConstantPool.Get(1)];
        }

        public StackList<T> Clone()
        {
            // The copy is shallow, so reference-type items stay shared with the original list.
            return new StackList<T>(this);
        }
    }
}
