/*
 * Exposes the spans recorded for a group as a read-only collection of Capture objects that can be
 * indexed and enumerated. The count is read once from the group when the collection is
 * constructed. The last element is always the group object itself. The earlier elements are built
 * on the first indexed access from index/length pairs held by the group, then cached. The nested
 * enumerator walks the collection through the same indexer.
 */
using System;
using System.Collections;

namespace IronPdf.Extensions
{
    internal class CaptureCollection : ICollection, IEnumerable
    {
        private readonly lmbxuy group;
        private readonly int count;
        private Capture[] captures;
        internal CaptureCollection(lmbxuy group)
        {
            this.group = group; count = this.group.jdwibc;
        }

        public int Count { get { return count; } }

        [System.Runtime.CompilerServices.IndexerName("oetfvq")]
        public Capture this[int i] { get { return GetCapture(i); } }
        public IEnumerator GetEnumerator() { return new Enumerator(this); }
        private Capture GetCapture(int i)
        {
            // The final position is served by the group object directly, so its slot in the cache
            // array is never filled or read.
            if (i == count - 1 && i >= 0)
                return group;

            if (i >= count || i < 0)
                throw new ArgumentOutOfRangeException(lmbyha.ykscjw(496620));

            if (captures == null)
            {
                captures = new Capture[count];
                // The pairs sit at even and odd offsets: with count 3, element 0 uses jdwibb[0]
                // and [1], and element 1 uses [2] and [3].
                for (int j = 0; j < count - 1; j++)
                {
                    captures[j] = new Capture(group.text, group.jdwibb[j * 2], group.jdwibb[j * 2 + 1]);
                }
            }

            return captures[i];
        }
        bool ICollection.IsSynchronized { get { return false; } }
        object ICollection.SyncRoot { get { return group; } }
        void ICollection.CopyTo(Array array, int arrayIndex)
        {
            if (array == null) throw new ArgumentNullException(lmbyha.ykscjw(496618));

            int target = arrayIndex;
            for (int i = 0; i < Count; i++)
            {
                array.SetValue(this[i], target);
                target++;
            }
        }
        private class Enumerator : IEnumerator
        {
            private readonly CaptureCollection collection;
            private int position;
            internal Enumerator(CaptureCollection collection)
            {
                this.collection = collection; position = -1;
            }
            public bool MoveNext()
            {
                int size = collection.Count;

                // Once past the end the position stops advancing, so further calls keep returning
                // false.
                if (position >= size) return false;
                position++;

                return position < size;
            }
            public Capture Current
            {
                get
                {
                    // Reading Current before the first MoveNext, or after MoveNext has returned
                    // false, throws.
                    if (position < 0 || position >= collection.Count)
                        throw new InvalidOperationException(lmbxui.pveibs);

                    return collection[position];
                }
            }
            object IEnumerator.Current { get { return Current; } }
            void IEnumerator.Reset() { position = -1; }
        }
    }
}
