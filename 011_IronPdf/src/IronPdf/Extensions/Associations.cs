/*
 * Presents an AssociationChain as a read-only, indexable and enumerable collection of Association
 * objects. The last index returns the chain itself. Earlier indexes are built lazily on first
 * access by pairing consecutive entries of the chain's Parts. Enumeration and CopyTo both read
 * through the indexer, so they share that cache.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace IronPdf.Extensions
{
    /// <summary>
    /// A read-only collection of associations whose last item is the owning chain.
    /// </summary>
    internal sealed class Associations : ICollection, IEnumerable
    {
        private readonly AssociationChain _collection;
        private readonly int _count;
        private Association[] _items;

        internal Associations(AssociationChain collection)
        {
            _collection = collection;
            // Count is captured once here, so later changes to the chain's AssociationCount are
            // not seen by this collection.
            _count = _collection.AssociationCount;
        }

        public int Count => _count;

        public Association this[int index] => GetItem(index);

        public IEnumerator GetEnumerator() => new CollectionEnumerator(this);

        private Association GetItem(int index)
        {
            // This is tested before the range check, so asking for the final item never builds the
            // cache. With count 3, index 2 returns the chain.
            if (index == _count - 1 && index >= 0)
                return _collection;

            if (index >= _count || index < 0)
                throw new ArgumentOutOfRangeException(nameof(index));

            if (_items == null)
            {
                _items = new Association[_count];
                // Item i takes Parts[2i] and Parts[2i+1]. With count 3, items 0 and 1 use Parts
                // 0–1 and 2–3. The last slot stays null because that index is answered earlier.
                for (var i = 0; i < _count - 1; ++i)
                {
                    _items[i] = new Association(_collection.Context, _collection.Parts[i * 2], _collection.Parts[i * 2 + 1]);
                }
            }

            return _items[index];
        }

        /// <summary>
        /// INTERNAL
        /// </summary>
        /// <param name="array">INTERNAL</param>
        /// <param name="arrayIndex">INTERNAL</param>
        /// <exception cref="ArgumentNullException">Thrown when the array is null.</exception>
        void ICollection.CopyTo(Array array, int arrayIndex)
        {
            if (array == null)
            {
                throw new ArgumentNullException("array");
            }

            var arrayIndex1 = arrayIndex;
            // The array's length is not checked, so SetValue throws if the destination is too
            // short or has an incompatible element type.
            for (var index = 0; index < Count; ++index)
            {
                array.SetValue(this[index], arrayIndex1);
                ++arrayIndex1;
            }
        }

        bool ICollection.IsSynchronized => false;

        object ICollection.SyncRoot => _collection;
        
        private class CollectionEnumerator : IEnumerator
        {
            private readonly Associations _associations;
            private int _index;

            internal CollectionEnumerator(Associations associations)
            {
                _associations = associations;
                _index = -1;
            }

            public bool MoveNext()
            {
                var count = _associations.Count;
                // Once past the end, the index stops advancing, so repeated calls keep returning
                // false.
                if (_index >= count)
                    return false;
                ++_index;
                return _index < count;
            }

            public Association Current
            {
                get
                {
                    // Reading Current before the first MoveNext or after the last item throws.
                    if (_index < 0 || _index >= _associations.Count)
                        throw new InvalidOperationException(SR.ICollectionInvalidEnumOp);
                    return _associations[_index];
                }
            }

            object IEnumerator.Current => Current;

            void IEnumerator.Reset() => _index = -1;
        }
    }
}
