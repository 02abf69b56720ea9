using System;
using System.Collections;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Very simple immutable collection base on a given collection.
    /// </summary>
    internal sealed class ReadOnlyCollectionWrapper<T> : ICollection<T>
    {
        /// <summary>
        /// The original collection.
        /// </summary>
        private readonly ICollection<T> inner;

        /// <summary>
        /// Initializes a new instance of the <see cref="ReadOnlyCollectionWrapper{T}"/> class.
        /// </summary>
        /// <param name="collection">The original collection.</param>
        public ReadOnlyCollectionWrapper(ICollection<T> collection)
        {
            this.inner = collection;
        }

        /// <summary>
        /// Throws a NotSupportedException
        /// </summary>
        public void Add(T item)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Throws a NotSupportedException.
        /// </summary>
        public void Clear()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Checks if the given item is included.
        /// </summary>
        public bool Contains(T item)
        {
            return this.inner.Contains(item);
        }

        /// <summary>
        /// Copies the content to the given array from a location.
        /// </summary>
        public void CopyTo(T[] array, int arrayIndex)
        {
            this.inner.CopyTo(array, arrayIndex);
        }

        /// <summary>
        /// The count of elements.
        /// </summary>
        public int Count
        {
            get { return this.inner.Count; }
        }

        /// <summary>
        /// Always returns true.
        /// </summary>
        public bool IsReadOnly
        {
            get { return true; }
        }

        /// <summary>
        /// Throws a NotSupportedException.
        /// </summary>
        public bool Remove(T item)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Gets an instance of <see cref="IEnumerator"/> for the collection.
        /// </summary>
        public IEnumerator<T> GetEnumerator()
        {
            return this.inner.GetEnumerator();
        }

        /// <summary>
        /// Gets an instance of <see cref="IEnumerator"/> for the collection.
        /// </summary>
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }
    }
}
