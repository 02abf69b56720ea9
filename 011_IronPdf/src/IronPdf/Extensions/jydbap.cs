/*
 * Presents an existing collection as read-only. Contains, CopyTo, Count and the generic enumerator
 * forward to the wrapped collection, so later changes to it show through. Add, Clear and Remove
 * throw NotSupportedException.
 */
using System;
using System.Collections;
using System.Collections.Generic;

#pragma warning disable 1591

namespace IronPdf.Extensions
{
    internal class jydbap<TItem> : ICollection<TItem>
    {
        private readonly ICollection<TItem> inner;

        public jydbap(ICollection<TItem> collection)
        {
            inner = collection;
        }

        public void
            Add(TItem
                    item) =>
            throw new NotSupportedException();

        public void
            Clear() =>
            throw new NotSupportedException();

        public bool
            Contains(
                TItem
                    item) =>
            inner.Contains(item);

        public void
            CopyTo(TItem[] array, int arrayIndex) =>
            inner.CopyTo(array, arrayIndex);

        public int
            Count =>
            inner.Count;

        /// <summary>
        /// Reports jydelg.pobmof(1) != 0 whatever the wrapped collection's own IsReadOnly says.
        /// </summary>
        public bool
            IsReadOnly =>
            jydelg.pobmof(1) != 0;

        public bool
            Remove(TItem
                       item) =>
            throw new NotSupportedException();

        public IEnumerator<TItem>
            GetEnumerator() =>
            inner.GetEnumerator();

        /// <summary>
        /// Unlike the generic overload, this throws instead of forwarding to the wrapped
        /// collection.
        /// </summary>
        IEnumerator
            IEnumerable.GetEnumerator() =>
            throw new NotSupportedException();
    }
}
