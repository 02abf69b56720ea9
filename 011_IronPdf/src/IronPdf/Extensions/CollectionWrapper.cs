/*
 * Presents an enumerable as a read-only ICollection that reads its source lazily. Items are pulled
 * from a single source enumerator only when enumeration reaches them, and they are kept in a
 * buffer that every enumerator of the wrapper shares, so the source is walked at most once. Count,
 * Contains and CopyTo first drain the source through EnsureLoaded. Add, Clear, Remove and Reset
 * throw NotSupportedException.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal sealed class CollectionWrapper<T> : ICollection<T>
    {
        private readonly IEnumerator<T> iterator;
        /// <summary>
        /// Set once the source has returned its last item; after that, enumerators read only from
        /// the buffer.
        /// </summary>
        private bool loaded;
        private readonly List<T> buffer = new List<T>();

        public CollectionWrapper(IEnumerable<T> enumerable)
        {
            iterator = enumerable.GetEnumerator();
        }

        /// <summary>
        /// Passes this wrapper with a no-op callback to Helpers.FakeForeach, then sets loaded so
        /// that later calls return immediately.
        /// </summary>
        internal void EnsureLoaded()
        {
            if (!loaded)
            {
                Helpers.FakeForeach(this,   (x) => { });
                loaded = true;
            }
        }

        /// <summary>
        /// Returns only the items buffered so far and does not read any more of the source.
        /// </summary>
        internal IEnumerable<T> GetBuffer()
        {
            return buffer;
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
            EnsureLoaded();
            return buffer.Contains(item);
        }

        public void CopyTo(T[] array, int arrayIndex)
        {
            EnsureLoaded();
            buffer.CopyTo(array, arrayIndex);
        }

        public int Count
        {
            get
            {
                EnsureLoaded();
                return buffer.Count;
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

        public IEnumerator<T> GetEnumerator()
        {
            return new CollectionWrapper<T>.Enumerator(this);
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        private class Enumerator : IEnumerator<T>, IEnumerator, IDisposable
        {
            private readonly CollectionWrapper<T> owner;
            private bool disposed;
            private int index = -1;

            internal Enumerator(CollectionWrapper<T> owner)
            {
                this.owner = owner;
            }

            public T Current
            {
                get
                {
                    return owner.buffer[index];
                }
            }

            public void Dispose()
            {
                if (!disposed)
                    disposed = true;
            }

            object IEnumerator.Current
            {
                get
                {
                    return Current;
                }
            }

            /// <summary>
            /// Replays the buffered items first, then pulls the next source item and appends it to
            /// the buffer. For example, with source a, b and an empty buffer, the calls yield a,
            /// then b; the third call finds the source empty, sets loaded and returns false. A
            /// later enumerator reads a and b from the buffer alone.
            /// </summary>
            public bool MoveNext()
            {
                int newIndex = index + 1;
                int num = owner.buffer.Count;
                if (newIndex < num)
                {
                    index = newIndex;
                    return true;
                }
                if (!owner.loaded && owner.iterator.MoveNext())
                {
                    owner.buffer.Add(owner.iterator.Current);
                    index++;
                    return true;
                }
                owner.loaded = true;
                return false;
            }

            public void Reset()
            {
                throw new NotSupportedException();
            }
        }
    }
}
