/*
 * Exposes a fixed-size, read-only, non-generic ICollection of header objects that are built from
 * an owner table. Count is read from the owner once, in the constructor, so later changes to the
 * owner are not reflected. Headers are created lazily on the first indexed access and then cached.
 * Each header is built from one shared value of the owner and two entries of the owner's array, at
 * offsets derived from the header's index. Both the nested enumerator and CopyTo read headers
 * through the indexer.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace IronPdf.Extensions
{
    internal sealed class tmlegj : System.Collections.ICollection
    {
        /// <summary>
        /// Source of header data, also handed out as SyncRoot.
        /// </summary>
        private readonly tmlegp table;
        /// <summary>
        /// Snapshot of the owner's count, used by Count and by every bounds check.
        /// </summary>
        private readonly int count;
        /// <summary>
        /// Stays null until the first GetHeader call fills it.
        /// </summary>
        private tmlegi[] headers;
        internal tmlegj(tmlegp owner)
        {
            table = owner;
            count = table.rtqtkc;
        }

        /// <summary>
        // Returns the number of elements in the collection.
        /// </summary>
        public int Count
        {
            get
            {
                return count;
            }
        }

        /// <summary>
        // Returns the header at the given index.
        /// </summary>
        public tmlegi this[int i]
        {
            get
            {
                return GetHeader(i);
            }
        }

        /// <summary>
        // Returns an enumerator that iterates through the collection.
        /// </summary>
        public System.Collections.IEnumerator GetEnumerator()
        {
            return new Enumerator(this);
        }

        private class Enumerator
            : System.Collections.IEnumerator
        {
            private readonly tmlegj collection;
            /// <summary>
            /// Starts before the first element so the first MoveNext lands on it; Reset restores
            /// this.
            /// </summary>
            private int position;
            internal Enumerator(tmlegj items)
            {
                collection = items;
                position = -1;
            }

            public tmlegi CurrentHeader
            {
                get
                {
                    // Reading Current before MoveNext, or after the end, throws instead of
                    // indexing out of range.
                    if (position < tmless.cilcdv(0) || position >= collection.Count)
                        throw new InvalidOperationException(tmlefz.sgjqcc);

                    return collection[position];
                }
            }

            object System.Collections.IEnumerator.Current
            {
                get
                {
                    return CurrentHeader;
                }
            }

            public bool MoveNext()
            {
                int a = collection.Count;
                // Once the position has passed the end it is not advanced again, so repeated calls
                // cannot run it further.
                if (position >= a)
                    return tmless.cilcdv(0) != 0;
                position += tmless.cilcdv(2);
                return position < a;
            }

            void System.Collections.IEnumerator.Reset()
            {
                position = -1;
            }
        }//Enumerator
        bool System.Collections.ICollection.IsSynchronized
        {
            get
            {
                return false;
            }
        }
        //
        // Returns an object that can be used to synchronize access to the collection.
        /// <internalonly/>
        object System.Collections.ICollection.SyncRoot
        {
            get
            {
                // Locking on the owner lets callers share one lock with other views of the same
                // table.
                return table;
            }
        }

        /// <summary> Copies the headers into the given array, starting at the
        /// given array index.
        /// </summary>
        /// <internalonly/>
        void System.Collections.ICollection.CopyTo(System.Array array, int arrayIndex)
        {
            if (array == null)

                throw new ArgumentNullException(tmlesr.cilcds(717341));

            int a = arrayIndex;
            for (int b = tmless.cilcdv(0); b < Count; b += tmless.cilcdv(2))
            {
                // Reading through the indexer means a copy also triggers the lazy header build.
                array.SetValue(this[b], a);
                a += tmless.cilcdv(2);
            }
        }

        #region Lookup
        private tmlegi GetHeader(int index)
        {
            // The index is checked against the snapshot count before the cache is built.
            if (index < tmless.cilcdv(0) || index >= count)

                throw new ArgumentOutOfRangeException(tmlesr.cilcds(717331));

            // All headers are built at once on first access, and later calls return the same
            // instances.
            if (headers == null)
            {
                int a = tmless.cilcdv(0);
                headers = new tmlegi[count];
                while (a < count)
                {
                    // The owner's array must hold enough entries for every computed offset up to
                    // count headers.
                    headers[a] = new tmlegi(table.rtqtjx, table.rtqtkb[a * tmless.cilcdv(4)], table.rtqtkb[a * tmless.cilcdv(4) + tmless.cilcdv(2)]);
                    a += tmless.cilcdv(2);
                }
            }

            return headers[index];
        }
        #endregion
    }//tmlegj
}//IronPdf.Extensions
