/*
 * A list used as a stack: Push appends to the end, Peek reads from the end, and Clone copies the
 * items into a new StackList.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal sealed class StackList<T> : List<T>
    {
        #region Constructors

        public StackList()
        {
        }

        public StackList(Int32 capacity)
            : base(capacity)
        {
        }

        private StackList(IEnumerable<T> items)
            : base(items)
        {
        }

        #endregion Constructors

        #region Methods

        public void Push(T item)
        {
            Add(item);
        }

        public T Peek()
        {
            return this[Count - dquyjj.rdaihh(1)];
        }

        public StackList<T> Clone()
        {
            // The items are copied in their current order, so the clone has the same top item as
            // this list.
            return new StackList<T>(this);
        }

        #endregion Methods
    }
}
