/*
 * Wraps an ICollection without copying it. Count, Contains, CopyTo and generic enumeration pass
 * straight through to the wrapped collection, so later changes to it show through. Add, Clear and
 * Remove throw NotSupportedException.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    /// <summary>
    /// <para>Read-only view over an existing collection, without copying it.</para>
    /// </summary>
    internal class ReadOnlyCollectionView<T> : ICollection<T>
    {
        private readonly ICollection<T> mIncomingICollection;

        /// <param name="array">Incoming Array</param>
        public ReadOnlyCollectionView(ICollection<T> array)
        {
            mIncomingICollection = array;
        }

        public void Add(T item)
        {
            throw new System.NotSupportedException();
        }

        public void Clear()
        {
            throw new System.NotSupportedException();
        }

        public bool Contains(T item)
        {
            return mIncomingICollection.Contains(item);
        }

        public void CopyTo(T[] array, int arrayIndex)
        {
            mIncomingICollection.CopyTo(array, arrayIndex);
        }

        /// <summary>
        /// IsReadOnly below is true whatever the wrapped collection reports.
        /// </summary>
        public int Count => mIncomingICollection.Count;

        public bool IsReadOnly => true;

        public bool Remove(T item)
        {
            throw new System.NotSupportedException();
        }

        public IEnumerator<T> GetEnumerator() => mIncomingICollection.GetEnumerator();

        /// <summary>
        /// Only generic enumeration works; enumerating the view through the non-generic IEnumerable
        /// interface throws NotSupportedException.
        /// </summary>
        IEnumerator IEnumerable.GetEnumerator() => throw new NotSupportedException();
    }
}
