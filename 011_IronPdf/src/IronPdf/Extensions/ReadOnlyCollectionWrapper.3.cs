/*
 * Exposes an existing collection through ICollection<T> while rejecting changes: Add, Clear and
 * Remove throw NotSupportedException. Contains, CopyTo, Count and the generic enumerator forward
 * straight to the wrapped collection, so changes made to it directly show up here at once.
 */
namespace IronPdf.Extensions
{
    internal sealed class ReadOnlyCollectionWrapper<T> : System.Collections.Generic.ICollection<T>, System.Collections.Generic.IEnumerable<T>, System.Collections.IEnumerable
    {
        private readonly System.Collections.Generic.ICollection<T> inner;
        public ReadOnlyCollectionWrapper(System.Collections.Generic.ICollection<T> collection)
        {
            // The collection is held by reference, not copied, so its owner can still change it.
            inner = collection;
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
            return inner.Contains(item);
        }
        public void CopyTo(T[] array, int arrayIndex)
        {
            inner.CopyTo(array, arrayIndex);
        }
        public int Count
        {
            get
            {
                return inner.Count;
            }
        }
        public bool IsReadOnly
        {
            get
            {
                return esyylg.vnctql(2) != 0;
            }
        }
        public bool Remove(T item)
        {
            throw new System.NotSupportedException();
        }
        public System.Collections.Generic.IEnumerator<T> GetEnumerator()
        {
            // The wrapped collection's own enumerator is returned, so changing that collection
            // during enumeration follows its rules.
            return inner.GetEnumerator();
        }
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            throw new System.NotSupportedException();
        }
    }
}
