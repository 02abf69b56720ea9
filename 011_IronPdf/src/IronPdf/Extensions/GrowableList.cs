/*
 * A resizable list keeps its items in the first _size slots of one array, _items, and implements
 * both the generic and non-generic list interfaces. Add and Insert call EnsureCapacity when that
 * array is full; it sets Capacity, which moves the live items into a new, larger array. Each
 * method that changes the items bumps _version, and the nested Enumerator keeps a copy of that
 * counter so MoveNext and Reset can detect changes made while it is in use. The non-generic IList
 * members cast object arguments to T and turn a rejected null or a failed cast into an
 * ArgumentException through two helpers. TakeAsReadOnly gives the contents to a read-only
 * collection and leaves the list empty.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace IronPdf.Extensions
{
    internal sealed partial class GrowableList<T> : IList<T>, IList, ICollection
    {
        private const int DefaultCapacity = 4;
        /// <summary>
        /// Backing store; only indexes below _size hold items, and the slots from _size up to the
        /// end are spare capacity.
        /// </summary>
        private T[] _items;
        /// <summary>
        /// Number of live items; it is also the index where Add writes next.
        /// </summary>
        private int _size;
        /// <summary>
        /// Change counter compared by Enumerator; the Capacity setter leaves it alone because
        /// reallocating does not change the items.
        /// </summary>
        private int _version;
        /// <summary>
        /// Created on first read of ICollection.SyncRoot.
        /// </summary>
        private object _syncRoot;
        public GrowableList()
        {
            _items = Array.Empty<T>();
        }

        public GrowableList(int capacity)
        {
            // The condition passed to oqljkg.mmvyjk is that capacity is not below
            // oqlkwl.mkhgyn(0).
            oqljkg.mmvyjk((capacity < oqlkwl.mkhgyn(0) ? 1 : 0) == oqlkwl.mkhgyn(0), oqlkwk.mkhgyn(449140));
            _items = new T[capacity];
        }

        public GrowableList(IEnumerable<T> collection)
        {
            oqljkg.mmvyjk(collection != null, oqlkwk.mkhgyn(449135));
            // A source that knows its Count gets an exact-size array filled in one CopyTo call;
            // any other sequence is enumerated and appended through Add, which grows the array as
            // needed.
            if (collection is ICollection<T> source)
            {
                int count = source.Count;
                _items = new T[count];
                _size = count;
                source.CopyTo(_items, oqlkwl.mkhgyn(0));
            }

            else
            {
                _size = oqlkwl.mkhgyn(0);
                _items = new T[oqlkwl.mkhgyn(13)];
                using var enumerator = collection.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    Add(enumerator.Current);
                }
            }
        }

        public int Capacity
        {
            get => _items.Length;
            set
            {
                // The new capacity may not be smaller than _size, since live items would be lost.
                oqljkg.mmvyjk((value < _size ? 1 : 0) == oqlkwl.mkhgyn(0), oqlkwk.mkhgyn(449120));
                if (value != _items.Length)
                {
                    // A capacity at or below oqlkwl.mkhgyn(0) shares Array.Empty instead of
                    // allocating.
                    if (value <= oqlkwl.mkhgyn(0))
                    {
                        _items = Array.Empty<T>();
                    }

                    else
                    {
                        var newItems = new T[value];
                        if (_size > oqlkwl.mkhgyn(0))
                        {
                            // Only the first _size slots are copied, so spare slots of the old
                            // array are dropped.
                            System.Array.Copy((System.Array)_items, oqlkwl.mkhgyn(0), (System.Array)newItems, oqlkwl.mkhgyn(0), _size);
                        }

                        _items = newItems;
                    }
                }
            }
        }

        public int Count => _size;
        /// <summary>
        /// The search is limited to _size so stale or default slots past the end are never matched.
        /// </summary>
        public int IndexOf(T item) => Array.IndexOf(_items, item, oqlkwl.mkhgyn(0), _size);
        public void Insert(int index, T item)
        {
            oqljkg.mmvyjk((index > _size ? 1 : 0) == oqlkwl.mkhgyn(0), oqlkwk.mkhgyn(449118));
            // When the array is full, it grows before anything is shifted, so the shift below
            // always has a free slot at the end.
            if (_size == _items.Length)
            {
                EnsureCapacity(_size + oqlkwl.mkhgyn(1));
            }

            // Inserting before the end moves the tail up by one slot to open index; inserting at
            // index equal to _size is a plain append.
            if (index < _size)
            {
                System.Array.Copy((System.Array)_items, index, (System.Array)_items, index + oqlkwl.mkhgyn(1), _size - index);
            }

            _items[index] = item;
            _size += oqlkwl.mkhgyn(1);
            _version += oqlkwl.mkhgyn(1);
        }

        public void RemoveAt(int index)
        {
            oqljkg.mmvyjk(index >= oqlkwl.mkhgyn(0) && index < _size, oqlkwk.mkhgyn(449108));
            // _size is decremented first, so it then names the old last slot and _size - index is
            // the length of the tail to shift down.
            _size -= oqlkwl.mkhgyn(1);
            if (index < _size)
            {
                System.Array.Copy((System.Array)_items, index + oqlkwl.mkhgyn(1), (System.Array)_items, index, _size - index);
            }

            // Clearing the vacated last slot stops the array from still referencing the removed
            // item.
            _items[_size] = default;
            _version += oqlkwl.mkhgyn(1);
        }

        public T this[int index]
        {
            get
            {
                oqljkg.mmvyjk(index < _size, oqlkwk.mkhgyn(449106));
                return _items[index];
            }
            set
            {
                // The setter bumps _version like an insert or removal, so a running enumeration
                // fails after an item is replaced.
                oqljkg.mmvyjk(index < _size, oqlkwk.mkhgyn(449096));
                _items[index] = value;
                _version += oqlkwl.mkhgyn(1);
            }
        }

        public void Add(T item)
        {
            // Growth happens only when every slot is used, and EnsureCapacity grows by more than
            // one slot, so most calls to Add just write and bump the counters.
            if (_size == _items.Length)
            {
                EnsureCapacity(_size + oqlkwl.mkhgyn(1));
            }

            _items[_size++] = item;
            _version += oqlkwl.mkhgyn(1);
        }

        public void Clear()
        {
            if (_size > oqlkwl.mkhgyn(0))
            {
                // Only used slots are cleared, which drops references while keeping the array and
                // its capacity.
                Array.Clear(_items, oqlkwl.mkhgyn(0), _size);
                _size = oqlkwl.mkhgyn(0);
            }

            // _version is bumped even when the list was already empty, so any open enumerator is
            // invalidated by every Clear.
            _version += oqlkwl.mkhgyn(1);
        }

        public bool Contains(T item)
        {
            // A null item is found by a direct null test on each slot; any other item goes through
            // EqualityComparer<T>.Default.
            if (item == null)
            {
                for (int i = oqlkwl.mkhgyn(0); i < _size; i++)
                {
                    if (_items[i] == null)
                    {
                        return oqlkwl.mkhgyn(1) != 0;
                    }
                }

                return oqlkwl.mkhgyn(0) != 0;
            }
            else
            {
                EqualityComparer<T> comparer = EqualityComparer<T>.Default;
                for (int i = oqlkwl.mkhgyn(0); i < _size; i++)
                {
                    if (comparer.Equals(_items[i], item))
                    {
                        return oqlkwl.mkhgyn(1) != 0;
                    }
                }
            }

            return oqlkwl.mkhgyn(0) != 0;
        }

        /// <summary>
        /// Copies just the live items; the target must have room for Count items from arrayIndex.
        /// </summary>
        public void CopyTo(T[] array, int arrayIndex) => System.Array.Copy((System.Array)_items, oqlkwl.mkhgyn(0), (System.Array)array, arrayIndex, _size);
        bool ICollection<T>.IsReadOnly => oqlkwl.mkhgyn(0) != 0;
        public bool Remove(T item)
        {
            // Only the first match, found by IndexOf, is removed.
            int index = IndexOf(item);
            if (index >= oqlkwl.mkhgyn(0))
            {
                RemoveAt(index);
                return oqlkwl.mkhgyn(1) != 0;
            }

            return oqlkwl.mkhgyn(0) != 0;
        }

        public IEnumerator<T> GetEnumerator() => new Enumerator(this);
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => GetEnumerator();
        bool IList.IsReadOnly => oqlkwl.mkhgyn(0) != 0;
        int IList.Add(object value)
        {
            // Null is refused only when T cannot hold null; a value of another type is caught as
            // InvalidCastException and reported the same way.
            ThrowIfNullAndNullsAreIllegal(value, oqlkwk.mkhgyn(449094));
            try
            {
                Add((T)value);
            }

            catch (InvalidCastException)
            {
                ThrowWrongValueType(value, oqlkwk.mkhgyn(449094));
            }

            // The returned position is derived from Count after the append, since Add writes at
            // the old _size.
            return Count - oqlkwl.mkhgyn(1);
        }

        bool IList.Contains(object value)
        {
            // Values failing the gsuclq check are never cast, so they report not found here and -1
            // from IndexOf.
            return gsuclq(value) ? Contains((T)value) : (oqlkwl.mkhgyn(0) != 0);
        }

        int IList.IndexOf(object value) => gsuclq(value) ? IndexOf((T)value) : -1;
        void IList.Insert(int index, object value)
        {
            ThrowIfNullAndNullsAreIllegal(value, oqlkwk.mkhgyn(449212));
            try
            {
                Insert(index, (T)value);
            }

            catch (InvalidCastException)
            {
                ThrowWrongValueType(value, oqlkwk.mkhgyn(449212));
            }
        }

        bool IList.IsFixedSize => oqlkwl.mkhgyn(0) != 0;
        void IList.Remove(object value)
        {
            if (gsuclq(value))
            {
                Remove((T)value);
            }
        }

        object IList.this[int index]
        {
            get => this[index];
            set
            {
                ThrowIfNullAndNullsAreIllegal(value, oqlkwk.mkhgyn(449210));
                try
                {
                    this[index] = (T)value;
                }

                catch (InvalidCastException)
                {
                    ThrowWrongValueType(value, oqlkwk.mkhgyn(449210));
                }
            }
        }

        void ICollection.CopyTo(Array array, int index)
        {
            oqljkg.mmvyjk((object)array, oqlkwk.mkhgyn(449200));
            oqljkg.mmvyjk(array.Rank == oqlkwl.mkhgyn(1), oqlkwk.mkhgyn(449200));
            // Only one-dimensional arrays are accepted; the copy itself is done by Array.Copy from
            // the start of _items.
            System.Array.Copy((System.Array)_items, oqlkwl.mkhgyn(0), array, index, _size);
        }

        bool ICollection.IsSynchronized => oqlkwl.mkhgyn(0) != 0;
        object ICollection.SyncRoot
        {
            get
            {
                if (_syncRoot == null)
                {
                    // CompareExchange installs the new object only if the field is still null, so
                    // threads racing on first access all get the same lock object.
                    System.Threading.Interlocked.CompareExchange(ref _syncRoot, new object(), null);
                }

                return _syncRoot;
            }
        }

        public void Reverse() => this.Reverse(oqlkwl.mkhgyn(0), Count);
        public void Reverse(int index, int count)
        {
            oqljkg.mmvyjk((index < oqlkwl.mkhgyn(0) ? 1 : 0) == oqlkwl.mkhgyn(0), oqlkwk.mkhgyn(449198));
            oqljkg.mmvyjk((count < oqlkwl.mkhgyn(0) ? 1 : 0) == oqlkwl.mkhgyn(0), oqlkwk.mkhgyn(449188));
            // Array.Reverse works on the backing array, so the range is checked against
            // _items.Length, not against _size.
            System.Array.Reverse((System.Array)_items, index, count);
            _version += oqlkwl.mkhgyn(1);
        }

        public T[] ToArray()
        {
            T[] result = new T[_size];
            System.Array.Copy((System.Array)_items, oqlkwl.mkhgyn(0), (System.Array)result, oqlkwl.mkhgyn(0), _size);
            return result;
        }

        /// <summary>
        /// Returns the live items in a read-only wrapper and resets the list to empty.
        /// </summary>
        public ReadOnlyCollection<T> TakeAsReadOnly()
        {
            var items = _items;
            // A full backing array is handed over without copying; a partly used one is trimmed
            // with ToArray so the spare slots are not exposed.
            if (_size != _items.Length)
            {
                items = ToArray();
            }

            // The list drops its own reference, so later changes cannot reach the array now owned
            // by the wrapper.
            _items = Array.Empty<T>();
            _size = oqlkwl.mkhgyn(0);
            _version += oqlkwl.mkhgyn(1);
            return new oqljii<T>(items);
        }

        private void EnsureCapacity(int min)
        {
            int newCapacity = _items.Length;
            if (newCapacity < min)
            {
                // An empty array grows to the starting size oqlkwl.mkhgyn(13); otherwise the
                // length is multiplied by oqlkwl.mkhgyn(2), and min is used if the result is still
                // smaller.
                newCapacity = (_items.Length == oqlkwl.mkhgyn(0)) ? oqlkwl.mkhgyn(13) : _items.Length * oqlkwl.mkhgyn(2);
                if (newCapacity < min) newCapacity = min;
                Capacity = newCapacity;
            }
        }

        private static void ThrowIfNullAndNullsAreIllegal(object value, string argumentName)
        {
            // default(T) being non-null means T is a non-nullable value type, for which a null
            // object cannot be stored.
            if (value == null && default(T) != null) throw new ArgumentException(oqljkl.utuqqb(typeof(T)), argumentName);
        }

        private static void ThrowWrongValueType(object value, string argumentName)
        {
            // A null value has no type to report, so the string oqlkwk.mkhgyn(449186) is used in
            // its place.
            object valueType = (value == null) ? (object)oqlkwk.mkhgyn(449186) : value.GetType();
            throw new ArgumentException(oqljkl.utuqqb(valueType, typeof(T)), argumentName);
        }

        /// <summary>
        /// Walks the list by index and throws once the list's _version differs from the copy taken
        /// when it was created.
        /// </summary>
        private class Enumerator : IEnumerator<T>
        {
            private readonly GrowableList<T> _list;
            private readonly int _version;
            /// <summary>
            /// Count of items already returned; it is set past _size once the end is reached.
            /// </summary>
            private int _index;
            private T _current;
            internal Enumerator(GrowableList<T> list)
            {
                _version = list._version;
                _list = list;
                _current = default;
            }

            public T Current
            {
                get => _current;
            }

            public void Dispose() => GC.SuppressFinalize(this);
            object System.Collections.IEnumerator.Current
            {
                get
                {
                    // The non-generic Current is valid only after a successful MoveNext and before
                    // the end; the generic Current just returns _current, which is default outside
                    // that range.
                    if (_index != 0 && _index <= _list._size)
                    {
                        return _current;
                    }

                    throw oqljkk.jlcito();
                }
            }

            public bool MoveNext()
            {
                if (_version == _list._version)
                {
                    if (_index < _list._size)
                    {
                        _current = _list._items[_index++];
                        return oqlkwl.mkhgyn(1) != 0;
                    }

                    // Moving _index past _size marks the enumerator as finished, so later calls
                    // keep returning false and the non-generic Current throws.
                    _index = _list._size + oqlkwl.mkhgyn(1);
                    _current = default;
                    return oqlkwl.mkhgyn(0) != 0;
                }
                throw oqljkk.jlcitp();
            }

            void System.Collections.IEnumerator.Reset()
            {
                // Reset is refused after the list has changed, because the stored version cannot
                // be renewed.
                if (_version != _list._version)
                {
                    throw oqljkk.jlcitp();
                }

                _index = oqlkwl.mkhgyn(0);
                _current = default;
            }
        }
    }
}
