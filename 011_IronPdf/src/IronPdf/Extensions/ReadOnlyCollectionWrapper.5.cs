/*
 * Exposes a collection through ICollection<T> without allowing changes. Reads go straight to the
 * wrapped collection, which is held by reference, so later changes to it show through. Add, Clear
 * and Remove throw NotSupportedException. Only the generic GetEnumerator returns items; the
 * non-generic one throws NotSupportedException.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace IronPdf.Extensions
{
    internal sealed class ReadOnlyCollectionWrapper<T> : ICollection<T>, IEnumerable<T>, IEnumerable
    {
        public ReadOnlyCollectionWrapper(ICollection<T> items)
        {
            this.inner = items;
        }
        public void Add(T item)
        {
            throw new NotSupportedException();
        }
        public void Clear()
        {
            throw new NotSupportedException();
        }
        public bool Contains(T item)
        {
            return this.inner.Contains(item);
        }
        public void CopyTo(T[] array, int arrayIndex)
        {
            this.inner.CopyTo(array, arrayIndex);
        }
        public int Count => this.inner.Count;
        public bool IsReadOnly => true;
        public bool Remove(T item)
        {
            throw new NotSupportedException();
        }
        public IEnumerator<T> GetEnumerator()
        {
            return this.inner.GetEnumerator();
        }
        IEnumerator IEnumerable.GetEnumerator()
        {
            throw new NotSupportedException();
        }
        private readonly ICollection<T> inner;
    }
}
