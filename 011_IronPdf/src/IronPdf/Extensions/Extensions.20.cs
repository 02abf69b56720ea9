/*
 * Provides deferred evaluation: a value computed on first read, a read-only collection that pulls
 * items from a source enumerator into a list cache only as enumeration needs them, and a read-only
 * view over another collection. LazyCollection and its nested Enumerator share the cache, one
 * source enumerator and the fully-loaded flag, so every enumerator replays cached items before
 * drawing new ones. Mutating members throw NotSupportedException.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace IronPdf.Extensions
{
    internal class LazyValue<T>
    {
        private readonly Func<T> factory;
        private bool isCreated;
        private T value;

        public LazyValue(Func<T> factory) => this.factory = factory;

        public T Value
        {
            get
            {
                // The flag is separate from value, so a factory returning null or default still
                // runs only once; if the factory throws, the flag stays false and the next read
                // calls it again.
                if (!this.isCreated)
                {
                    this.value = this.factory();
                    this.isCreated = true;
                }
                return this.value;
            }
        }
    }
    internal class LazyCollection<T> : ICollection<T>, IEnumerable<T>, IEnumerable
    {
        /// <summary>
        /// Opened once in the constructor and advanced by every Enumerator, so each source item is
        /// read once and then kept in cache.
        /// </summary>
        private readonly IEnumerator<T> source;
        private bool isFullyLoaded;
        private readonly List<T> cache;

        public LazyCollection(IEnumerable<T> source)
        {
            this.cache = new List<T>();
            this.source = source.GetEnumerator();
        }

        internal void LoadAll()
        {
            if (this.isFullyLoaded)
                return;
            wwblsd.ssipjw<T>(this, item => { });
            // Setting the flag lets later Count, Contains and CopyTo calls skip this step.
            this.isFullyLoaded = true;
        }

        /// <summary>
        /// Returns only the items pulled so far, without reading more from the source.
        /// </summary>
        internal IEnumerable<T> CachedItems() => (IEnumerable<T>)this.cache;

        public void Add(T item) => throw new NotSupportedException();

        public void Clear() => throw new NotSupportedException();

        public bool Contains(T item)
        {
            this.LoadAll();
            return this.cache.Contains(item);
        }

        public void CopyTo(T[] array, int arrayIndex)
        {
            this.LoadAll();
            this.cache.CopyTo(array, arrayIndex);
        }

        public int Count
        {
            get
            {
                this.LoadAll();
                return this.cache.Count;
            }
        } 

        public bool IsReadOnly => true;


        public bool Remove(T item) => throw new NotSupportedException();

        public IEnumerator<T> GetEnumerator() => new LazyCollection<T>.Enumerator(this);

        IEnumerator IEnumerable.GetEnumerator() => this.GetEnumerator();


        private class Enumerator : IEnumerator<T>, IEnumerator, IDisposable
        {
            private readonly LazyCollection<T> collection;
            private bool disposed;
            private int index = -1;

            internal Enumerator(LazyCollection<T> collection) => this.collection = collection;

            public T Current => this.collection.cache[this.index];

            public void Dispose()
            {
                if (!this.disposed)
                    this.disposed = true;
            }

            object IEnumerator.Current => (object)this.Current;

            public bool MoveNext()
            {
                // Replay cached items first: with two cached items and index 0, nextIndex 1 is
                // below 2, so the index moves to 1 without touching the source.
                int nextIndex = this.index + 1;
                int count = this.collection.cache.Count;
                if (nextIndex < count)
                {
                    this.index = this.index + 1;
                    return true;
                }
                // At the end of the cache, pull one item from the shared source and append it;
                // with two cached items and index 1, the new item lands at position 2.
                if (!this.collection.isFullyLoaded && this.collection.source.MoveNext())
                {
                    this.collection.cache.Add(this.collection.source.Current);
                    ++this.index;
                    return true;
                }
                // Once the source is exhausted, this flag makes later enumerators stop at the end
                // of the cache.
                this.collection.isFullyLoaded = true;
                return false;
            }

            public void Reset() => throw new NotSupportedException();
        }
    }
    /// <summary>
    /// Read members forward to the wrapped collection, so later changes to it show through.
    /// </summary>
    internal class ReadOnlyCollectionWrapper<T> : ICollection<T>, IEnumerable<T>, IEnumerable
    {
        private readonly ICollection<T> inner;

        public ReadOnlyCollectionWrapper(ICollection<T> inner) => this.inner = inner;

        public void Add(T item) => throw new NotSupportedException();

        public void Clear() => throw new NotSupportedException();

        public bool Contains(T item) => this.inner.Contains(item);

        public void CopyTo(T[] array, int arrayIndex) => this.inner.CopyTo(array, arrayIndex);

        public int Count => this.inner.Count;

        public bool IsReadOnly => true;


        public bool Remove(T item) => throw new NotSupportedException();

        public IEnumerator<T> GetEnumerator() => this.inner.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => this.GetEnumerator();
    }
}
