/*
 * Presents a sequence as a read-only ICollection<T> whose answers come from a shared list called
 * cache. Count, Contains and CopyTo each call FillCache before reading that list. FillCache passes
 * the whole collection to esyvaq.bbcvuv with an empty action, then sets isFullyCached so later
 * calls skip that pass. Enumerators read items from the owner's cache by position, and Add, Clear
 * and Remove throw NotSupportedException.
 */
namespace IronPdf.Extensions
{
    internal sealed partial class CachedCollection<T> : System.Collections.Generic.ICollection<T>, System.Collections.Generic.IEnumerable<T>, System.Collections.IEnumerable
    {
        /// <summary>
        /// Taken from the source in the constructor, so the source's GetEnumerator runs when the
        /// collection is built, not on first read.
        /// </summary>
        private readonly System.Collections.Generic.IEnumerator<T> sourceEnumerator;
        /// <summary>
        /// Once set, FillCache does nothing, so the pass over the collection is not repeated.
        /// </summary>
        private bool isFullyCached;
        /// <summary>
        /// Shared by every Enumerator made from this collection.
        /// </summary>
        private readonly System.Collections.Generic.List<T> cache = new System.Collections.Generic.List<T>();
        public CachedCollection(System.Collections.Generic.IEnumerable<T> source)
        {
            sourceEnumerator = source.GetEnumerator();
        }
        internal void FillCache()
        {
            if (!isFullyCached)
            {
                esyvaq.bbcvuv<T>(this, item => { });
                isFullyCached = esyylg.vnctql(2) != 0;
            }
        }
        /// <summary>
        /// Returns the list itself, not a copy, and does not call FillCache first, so it holds only
        /// what has been cached so far.
        /// </summary>
        internal System.Collections.Generic.IEnumerable<T> CachedItems()
        {
            return cache;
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
            FillCache();
            return cache.Contains(item);
        }
        public void CopyTo(T[] array, int arrayIndex)
        {
            FillCache();
            // List.CopyTo throws ArgumentException when fewer than Count slots remain after
            // arrayIndex, e.g. five items into a six-slot array at index 2.
            cache.CopyTo(array, arrayIndex);
        }
        public int Count
        {
            get
            {
                FillCache();
                return cache.Count;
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
            // Each call gives a fresh Enumerator over the same shared cache, not over a separate
            // copy.
            return new CachedCollection<T>.Enumerator(this);
        }
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
        private partial class Enumerator : System.Collections.Generic.IEnumerator<T>, System.Collections.IEnumerator, System.IDisposable
        {
            private readonly CachedCollection<T> owner;
            private bool disposed;
            /// <summary>
            /// -1 stands before the first item, so reading Current before advancing makes the list
            /// indexer throw ArgumentOutOfRangeException.
            /// </summary>
            private int index = -1;
            internal Enumerator(CachedCollection<T> collection)
            {
                owner = collection;
            }
            public T Current
            {
                get
                {
                    return owner.cache[index];
                }
            }
            public void Dispose()
            {
                if (!disposed)
                {
                    disposed = esyylg.vnctql(2) != 0;
                }
            }
            object System.Collections.IEnumerator.Current
            {
                get
                {
                    return Current;
                }
            }
            public void Reset()
            {
                // Enumerating again needs a new enumerator from GetEnumerator, because Reset
                // always throws.
                throw new System.NotSupportedException();
            }
        }
    }
}
