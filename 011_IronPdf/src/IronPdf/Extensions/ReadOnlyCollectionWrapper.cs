/*
 * Wraps an existing collection as read-only. Contains, CopyTo, Count and the generic enumerator
 * forward to the wrapped collection, while Add, Clear and Remove throw NotSupportedException and
 * IsReadOnly is always true.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal sealed class ReadOnlyCollectionWrapper<T> : ICollection<T>
    {
        readonly ICollection<T> _original;

        public ReadOnlyCollectionWrapper(ICollection<T> original)
        {
            _original = original;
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
            return _original.Contains(item);
        }

        public void CopyTo(T[] array, int arrayIndex)
        {
            _original.CopyTo(array, arrayIndex);
        }

        public int Count
        {
            get
            {
                return _original.Count;
            }
        }

        public bool IsReadOnly
        {
            get
            {
                return true;
            }
        }

        public bool Remove(T item)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Hands back the wrapped collection's own enumerator, so changes made to that collection
        /// through other references show up here.
        /// </summary>
        public IEnumerator<T> GetEnumerator()
        {
            return _original.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            throw new NotSupportedException();
        }
    }
}
