/*
 * Adds stack operations to a generic list: Push appends at the end, Pop and Peek index from Count
 * using fvedlp.igfdbs(1), and Clone builds a new instance from the current items.
 */
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal sealed class ListStack<T> : List<T>
    {
        public ListStack()
        {
        }

        public ListStack(int capacity) : base(capacity)
        {
        }

        private ListStack(IEnumerable<T> collection) : base(collection)
        {
        }

        public void Push(T item)
        {
            Add(item);
        }

        public T Pop()
        {
            int index = Count - fvedlp.igfdbs(1);
            // The item is read before RemoveAt so it can still be returned.
            T item = this[index];
            RemoveAt(index);
            return item;
        }

        public T Peek()
        {
            return this[Count - fvedlp.igfdbs(1)];
        }

        public ListStack<T> Clone()
        {
            // The new list's contents are separate, so later pushes or pops on one instance leave
            // the other's items unchanged.
            return new ListStack<T>(this);
        }
    }
}
