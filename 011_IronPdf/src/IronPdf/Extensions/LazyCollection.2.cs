/*
 * Presents a sequence as a read-only collection that pulls items from it only when needed and
 * caches them in loadedItems, so the source is enumerated once. Enumerators first replay cached
 * items, then advance the shared source and append each new item. Count, Contains and CopyTo call
 * LoadAll first so they see the whole sequence. Add, Clear and Remove throw NotSupportedException.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace IronPdf.Extensions
{
    internal sealed class LazyCollection<T> : ICollection<T>, IEnumerable<T>, IEnumerable
    {
        /// <summary>
        /// GetEnumerator is called on items at once and that enumerator is kept for the
        /// collection's lifetime; a null items throws NullReferenceException here.
        /// </summary>
        public LazyCollection(IEnumerable<T> items)
        {
            source = items.GetEnumerator();
        }

        #region private:LoadAll method

        /// <summary>
        /// Passes the collection to a helper with an empty callback, then sets isFullyLoaded, so
        /// later calls return without touching the source.
        /// </summary>
        internal void LoadAll()
        {
            if (!isFullyLoaded)
            {
                tomnwy.vndxji<T>(this, delegate (T item) { });
                isFullyLoaded = true;
            }
        }

        internal IEnumerable<T> GetLoadedItems()
        {
            return loadedItems;
        }
        #endregion

        #region Implementation of ICollection<T>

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
            this.LoadAll();
            return this.loadedItems.Contains(item);
        }

        public void CopyTo(T[] array, int arrayIndex)
        {
            this.LoadAll();
            this.loadedItems.CopyTo(array, arrayIndex);
        }

        public int Count
        {
            get
            {
                this.LoadAll();
                return this.loadedItems.Count;
            }
        }

        public bool IsReadOnly => true;

        public bool Remove(T item)
        {
            throw new NotSupportedException();
        }
        #endregion

        #region Implementation of IEnumerable

        public IEnumerator<T> GetEnumerator()
        {
            return new LazyCollection<T>.Enumerator(this);
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
        #endregion

        #region private class

        /// <summary>
        /// Each enumerator holds only an index into its owner's cache, so several can run at once
        /// and share the items any one of them pulls.
        /// </summary>
        private class Enumerator : IEnumerator<T>, IDisposable, IEnumerator
        {
            internal Enumerator(LazyCollection<T> list)
            {
                this.owner = list;
            }
            /// <summary>
            /// Before the first MoveNext the index is -1, and the List indexer throws
            /// ArgumentOutOfRangeException.
            /// </summary>
            public T Current => this.owner.loadedItems[this.index];
            public void Dispose()
            {
                if (!this.disposed)
                {
                    this.disposed = true;
                }
            }
            object IEnumerator.Current => Current;
            /// <summary>
            /// Example: with two cached items and index 1, tempIndex 2 is not below Count 2, so one
            /// item is taken from the source and appended, and index becomes 2. Once the source
            /// ends, isFullyLoaded is set and later calls return false without touching it.
            /// </summary>
            public bool MoveNext()
            {
                int tempIndex = this.index + 1;
                int tempCount = this.owner.loadedItems.Count;
                if (tempIndex < tempCount)
                {
                    this.index = this.index + 1;
                    return true;
                }
                if (!this.owner.isFullyLoaded && this.owner.source.MoveNext())
                {
                    this.owner.loadedItems.Add(this.owner.source.Current);
                    this.index++;
                    return true;
                }
                this.owner.isFullyLoaded = true;
                return false;
            }
            public void Reset()
            {
                throw new NotSupportedException();
            }

            #region private field

            private readonly LazyCollection<T> owner;
            private bool disposed;
            private int index = -1;

            #endregion

        }

        #endregion

        #region aggregation,composition

        private readonly List<T> loadedItems = new List<T>();

        #endregion

        #region private field

        private readonly IEnumerator<T> source = null;
        private bool isFullyLoaded = false;

        #endregion


    }
}
