using System.Collections;

namespace IronPdf.Extensions {
    /// <summary>
    /// Read-only list of captures whose count is fixed from the owner when the collection is
    /// created.
    /// </summary>
    internal class CaptureCollection : ICollection
    {
        private readonly wwboqq group;
        private readonly int captureCount;

        private Capture[] captures;

        internal CaptureCollection(wwboqq owner) {
            group = owner;
            captureCount = group.idtusb;
        }

        public int Count => captureCount;

        /// <summary>Gets the captured group at the specified index.</summary>
        /// <param name="i">Index of the captured group in the array to be returned.</param>
        /// <exception cref="T:System.ArgumentOutOfRangeException">
        /// <paramref name="i" /> is less than 0 or greater than or equal to <see cref="Count" />. </exception>
        public Capture this[int i] => GetCapture(i);

        public IEnumerator GetEnumerator() => new Enumerator(this);

        private Capture GetCapture(int index)
        {
            // The last capture is the owning group itself, so it is returned without building the
            // array.
            if (index == captureCount - 1 && index >= 0)
                return group;

            if (index >= captureCount || index < 0)
                throw new System.ArgumentOutOfRangeException();

            // The array is built on first access only; its last slot stays null because that index
            // is always served above.
            if (captures == null) {
                captures = new Capture[captureCount];

                for (int i = 0; i < captureCount - 1; i++)
                    captures[i] = new Capture(group.idturw, group.idtusa[i * 2], group.idtusa[i * 2 + 1]);
            }

            return captures[index];
        }

        bool ICollection.IsSynchronized => false;

        /// <summary>Gets an object that can be used to synchronize access to the set of <see cref="Capture" /> objects.</summary>
        /// <returns>An object that can be used to synchronize access to the <see cref="Capture" /> collection.</returns>
        object ICollection.SyncRoot => group;

        /// <summary>Copies all the elements of a collection to a one-dimensional <see cref="T:System.Array" />, starting at the specified index.</summary>
        /// <param name="array">The one-dimensional <see cref="T:System.Array" /> that is the destination of the elements copied from the collection. </param>
        /// <param name="arrayIndex">A 32-bit integer that represents the index in <paramref name="array" /> at which the copying starts.</param>
        /// <exception cref="T:System.ArgumentNullException">
        /// <paramref name="array" /> is null. </exception>
        void ICollection.CopyTo(System.Array array, int arrayIndex)
        {
            if (array == null)
                throw new System.ArgumentNullException();

            int target = arrayIndex;
            // Goes through the indexer, so copying also triggers the lazy build of the array.
            for (int i = 0; i < Count; i++) {
                array.SetValue(this[i], target);
                target++;
            }
        }

        private class Enumerator : IEnumerator
        {
            private readonly CaptureCollection collection;
            private int position;
            internal Enumerator(CaptureCollection owner){
                collection = owner;
                position = -1;
            }
            public bool MoveNext() {
                int count = collection.Count;
                // Once past the end the position stops growing, so repeated calls keep returning
                // false.
                if (position >= count)
                    return false;
                position++;
                return position < count;
            }

            public Capture Current {
                get {
                    // Reading before the first MoveNext or after the last one throws instead of
                    // returning a stale item.
                    if (position < 0 || position >= collection.Count)
                        throw new System.InvalidOperationException(wwboqa.nwwkky);
                    return collection[position];
                }
            }

            object IEnumerator.Current => Current;

            void IEnumerator.Reset() => position = -1;
        }
    }
}
