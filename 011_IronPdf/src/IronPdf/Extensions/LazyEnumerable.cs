/*
 * Presents a source sequence as a read-only ICollection that reads the source only as far as
 * callers ask. Every item read is appended to mCachedList, so LazyList enumerators replay the
 * cache before pulling new items from the one shared source enumerator. Contains, CopyTo and Count
 * first call LoadAll, which drains the rest of the source.
 */
using System.Collections;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    /// <summary>
    /// <para>A lazy Enumerable.  Enables conversion of regular Enumarables to Lazy Enumarables without losing target method efficiency.</para>
    /// </summary>
    internal class LazyEnumerable<T> : ICollection<T>
    {
        /// <summary>
        /// The source enumerator is shared by every LazyList and advanced only when an enumerator
        /// runs past the cache, so each source item is read once however often this collection is
        /// enumerated.
        /// </summary>
        private readonly IEnumerator<T> mIEnumerator;
        /// <summary>
        /// Items read so far, in source order; a LazyList position is an index into this list.
        /// </summary>
        private readonly List<T> mCachedList = new List<T>();

        private bool mRequiresFullLoad;

        /// <param name="enumerable">Any IEnumerable object</param>
        public LazyEnumerable(IEnumerable<T> enumerable)
        {
            // The source enumerator is obtained here, but no item is read until the first
            // MoveNext, Contains, CopyTo or Count.
            mIEnumerator = enumerable.GetEnumerator();
        }

        internal void LoadAll()
        {
            // Once the flag is set, here or by LazyList.MoveNext reaching the end of the source,
            // the cache holds every item and the source is not read again.
            if (mRequiresFullLoad)
            {
                return;
            }

            this.ForEach(_ => { });

            mRequiresFullLoad = true;
        }

        internal IEnumerable<T> GetCachedList() => mCachedList;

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
            // Contains, CopyTo and Count need every item, so each one loads the rest of the source
            // before it uses the cache.
            LoadAll();
            return mCachedList.Contains(item);
        }

        public void CopyTo(T[] array, int arrayIndex)
        {
            LoadAll();
            mCachedList.CopyTo(array, arrayIndex);
        }

        public int Count
        {
            get
            {
                LoadAll();
                return mCachedList.Count;
            }
        }

        public bool IsReadOnly => true;

        public bool Remove(T item)
        {
            throw new System.NotSupportedException();
        }

        /// <summary>
        /// Each call starts a new enumerator at index -1 that replays cached items before it reads
        /// more from the source.
        /// </summary>
        public IEnumerator<T> GetEnumerator() => new LazyList<T>(this);

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

        /// <summary>
        /// <para>This class implement the actual Enumeration</para>
        /// </summary>
        private class LazyList<T1> : IEnumerator<T1>
        {
            private readonly LazyEnumerable<T1> mOwnerIEnumerable;
            bool mDisposed;
            int mIndex = -1;

            internal LazyList(LazyEnumerable<T1> owner)
            {
                mOwnerIEnumerable = owner;
            }

            /// <summary>
            /// Before the first MoveNext, mIndex is -1, so the list indexer throws.
            /// </summary>
            public T1 Current => mOwnerIEnumerable.mCachedList[mIndex];

            public void Dispose()
            {
                if (mDisposed)
                {
                    return;
                }

                mDisposed = true;
            }

            object IEnumerator.Current => Current;

            public bool MoveNext()
            {
                // Example: the cache holds 2 items and this enumerator is at index 1, so 1 + 1 < 2
                // fails. If the source has more items, the third is read, cached at index 2, and
                // mIndex becomes 2.
                if (mIndex + 1 < mOwnerIEnumerable.mCachedList.Count)
                {
                    mIndex++;
                    return true;
                }

                if (mOwnerIEnumerable.mRequiresFullLoad)
                {
                    return false;
                }

                if (mOwnerIEnumerable.mIEnumerator.MoveNext())
                {
                    mOwnerIEnumerable.mCachedList.Add(mOwnerIEnumerable.mIEnumerator.Current);
                    mIndex++;
                    return true;
                }

                // The source has ended, so the flag is set and later MoveNext and LoadAll calls
                // skip the source.
                mOwnerIEnumerable.mRequiresFullLoad = true;
                return false;
            }

            public void Reset()
            {
                // To restart, call GetEnumerator again; the new enumerator replays the cache.
                throw new System.NotSupportedException();
            }
        }
    }
}
