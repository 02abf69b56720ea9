/*
 * Implements an array-backed list that grows by doubling and exposes both the generic IList<T> and
 * the non-generic IList contracts. Elements occupy slots 0 to _size-1 of _items, and slots past
 * _size are kept at default so that removed references are not held. Each content-changing member
 * increments _version, which the nested enumerator snapshots so it can detect changes. The
 * non-generic members cast object values to T and turn failed casts into ArgumentException.
 * MoveToReadOnlyCollection hands the contents to a read-only collection and empties the builder.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Provides a growable list backed by an array.
    /// </summary>
    internal sealed partial class ListBuilder<T> : IList<T>, IList
    {
        const int DefaultCapacity = 4;

        /// <summary>
        /// Backing store; its Length is the capacity and may exceed _size.
        /// </summary>
        T[] _items;
        int _size;
        int _version;

        #region Constructors

        public ListBuilder()
        {
            // Starts with the shared empty array, so nothing is allocated until the first Add, at
            // which point EnsureCapacity jumps to 4.
            _items = Array.Empty<T>();
        }

        public ListBuilder(int capacity)
        {
            ggaiqv.lvilen(capacity >= 0, ggakdc.aibjvo(419388));
            _items = new T[capacity];
        }

        public ListBuilder(IEnumerable<T> source)
        {
            ggaiqv.lvilen(source != null, ggakdc.aibjvo(419383));

            // A known-count collection is copied in one step into an exactly sized array, so
            // Capacity equals Count afterwards. Any other sequence starts at DefaultCapacity and
            // grows through Add; for example, 5 items give capacities 4 and then 8.
            if (source is ICollection<T> collection)
            {
                int count = collection.Count;
                _size = count;
                _items = new T[count];
                collection.CopyTo(_items, 0);
            }
            else
            {
                _size = 0;
                _items = new T[DefaultCapacity];

                using IEnumerator<T> enumerator = source.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    Add(enumerator.Current);
                }
            }
        }

        #endregion

        #region Capacity

        public int Capacity
        {
            get => _items.Length;
            set
            {
                // Shrinking below the element count would drop items. Setting Capacity to 0, which
                // is only allowed when the list is empty, swaps in the shared empty array.
                ggaiqv.lvilen(value >= _size, ggakdc.aibjvo(419336));
                if (value == _items.Length) return;

                if (value > 0)
                {
                    T[] newItems = new T[value];
                    // Only the live prefix is copied; the rest of the new array stays default.
                    if (_size > 0) Array.Copy(_items, 0, newItems, 0, _size);
                    _items = newItems;
                }
                else _items = Array.Empty<T>();
            }
        }

        #endregion

        public int Count => _size;

        /// <summary>
        /// Searches only the live prefix, so stale slots past _size never match.
        /// </summary>
        public int IndexOf(T item) => Array.IndexOf(_items, item, 0, _size);

        public void Insert(int index, T item)
        {
            ggaiqv.lvilen(index <= _size, ggakdc.aibjvo(419334));
            // Grows before shifting so that slot _size exists, then moves the tail right by one.
            // For example, inserting x at 1 into [a,b,c] copies b and c to slots 2-3, giving
            // [a,x,b,c]. An index equal to _size simply appends.
            if (_size == _items.Length) this.EnsureCapacity(_size + 1);
            if (index < _size) Array.Copy(_items, index, _items, index + 1, _size - index);
            _items[index] = item;
            _size++;
            _version++;
        }

        public void RemoveAt(int index)
        {
            ggaiqv.lvilen(index >= 0 && index < _size, ggakdc.aibjvo(419356));
            _size--;
            // Shifts the tail left over the removed slot, then defaults the now-unused last slot
            // so the array keeps no reference to it. For example, removing index 1 from [a,b,c,d]
            // gives [a,c,d] with slot 3 cleared.
            if (index < _size) Array.Copy(_items, index + 1, _items, index, _size - index);
            _items[_size] = default!;
            _version++;
        }

        public T this[int index]
        {
            get
            {
                ggaiqv.lvilen(index < _size, ggakdc.aibjvo(419354));
                return _items[index];
            }
            set
            {
                ggaiqv.lvilen(index < _size, ggakdc.aibjvo(419354));
                _items[index] = value;
                // Overwriting an element also counts as a change for the enumerator's version
                // check.
                _version++;
            }
        }

        public void Add(T item)
        {
            if (_size == _items.Length) this.EnsureCapacity(_size + 1);
            _items[_size++] = item;
            _version++;
        }

        public void Clear()
        {
            int count = _size;

            if (count > 0)
            {
                // Clears only the used slots, since those past _size are already default.
                Array.Clear(_items, 0, _size);
                _size = 0;
            }

            // The version moves even when the list was already empty.
            _version++;
        }

        public void CopyTo(T[] array, int arrayIndex) => Array.Copy(_items, 0, array, arrayIndex, _size);

        bool ICollection<T>.IsReadOnly => false;

        public bool Remove(T item)
        {
            int i = IndexOf(item);
            if (i >= 0)
            {
                RemoveAt(i);
                return true;
            }

            return false;
        }

        public IEnumerator<T> GetEnumerator() => new Enumerator(this);

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

        // Explicit IList implementation
        bool IList.IsReadOnly => false;

        int IList.Add(object value)
        {
            ThrowIfNullAndNullsAreIllegal(value, nameof(value));
            try
            {
                Add((T)value);
            }
            catch (InvalidCastException)
            {
                ThrowWrongValueTypeArgumentException(value, nameof(value));
            }
            // The appended item always sits at the last position, so that is the index returned.
            return Count - 1;
        }

        bool IList.Contains(object value)
        {
            if (sacfgc(value)) return Contains((T)value);
            return false;
        }

        int IList.IndexOf(object value)
        {
            if (sacfgc(value)) return IndexOf((T)value);
            return -1;
        }

        void IList.Insert(int index, object value)
        {
            ThrowIfNullAndNullsAreIllegal(value, nameof(value));
            try
            {
                Insert(index, (T)value);
            }
            catch (InvalidCastException)
            {
                ThrowWrongValueTypeArgumentException(value, nameof(value));
            }
        }

        bool IList.IsFixedSize => false;

        void IList.Remove(object value)
        {
            if (sacfgc(value)) Remove((T)value);
        }

        object IList.this[int index]
        {
            get => this[index];
            set
            {
                ThrowIfNullAndNullsAreIllegal(value, nameof(value));
                try
                {
                    this[index] = (T)value;
                }
                catch (InvalidCastException)
                {
                    ThrowWrongValueTypeArgumentException(value, nameof(value));
                }
            }
        }

        void ICollection.CopyTo(Array array, int index)
        {
            ggaiqv.lvilen(array, ggakdc.aibjvo(419576));
            ggaiqv.lvilen(array.Rank == 1, ggakdc.aibjvo(419576));
            Array.Copy(_items, 0, array, index, _size);
        }

        bool ICollection.IsSynchronized => false;

        object ICollection.SyncRoot
        {
            get
            {
                // Lazily publishes a single lock object; if two threads race, CompareExchange
                // keeps only the first object and both threads return it.
                if (_syncRoot == null) Interlocked.CompareExchange(ref _syncRoot, new object(), null);
                return _syncRoot;
            }
        }

        object? _syncRoot;

        public void Reverse() => this.Reverse(0, Count);

        public void Reverse(int index, int count)
        {
            ggaiqv.lvilen(index >= 0, ggakdc.aibjvo(419574));
            ggaiqv.lvilen(count >= 0, ggakdc.aibjvo(419532));
            // Array.Reverse acts directly on the backing array, so the range counts from slot 0,
            // just like list indices.
            Array.Reverse(_items, index, count);
            _version++;
        }

        /// <summary>
        /// Returns a new array of the elements
        /// </summary>
        public T[] ToArray()
        {
            T[] result = new T[_size];
            Array.Copy(_items, 0, result, 0, _size);
            return result;
        }

        /// <summary>
        /// Moves the elements into a read-only <see cref="T:System.Collections.ObjectModel.ReadOnlyCollection`1" />
        /// and empties the current collection.
        /// </summary>
        /// <returns>
        /// A <see cref="T:System.Collections.ObjectModel.ReadOnlyCollection`1" /> holding the elements
        /// that were in the current <see cref="ListBuilder{T}"/>.
        /// </returns>
        public ReadOnlyCollection<T> MoveToReadOnlyCollection()
        {
            int count = _size;
            int length = _items.Length;

            // When the array is exactly full it is handed over without copying; otherwise a
            // trimmed copy is made, so 5 items in capacity 8 yield a 5-element array. In both
            // cases the builder resets to the empty array so it no longer shares storage with the
            // returned collection.
            if (count != length)
            {
                T[] copy = ToArray();
                _items = Array.Empty<T>();
                _size = 0;
                _version++;
                return new ReadOnlyArrayCollection<T>(copy);
            }
            else
            {
                T[] items = _items;
                _items = Array.Empty<T>();
                _size = 0;
                _version++;
                return new ReadOnlyArrayCollection<T>(items);
            }
        }

        #region Private Helpers

        private void EnsureCapacity(int min)
        {
            if (_items.Length >= min) return;
            // Doubling growth turns 0 into 4 and 4 into 8; if doubling still falls short of min,
            // min itself is used.
            int num = (_items.Length == 0) ? 4 : (_items.Length * 2);
            if (num < min) num = min;
            Capacity = num;
        }

        private static void ThrowIfNullAndNullsAreIllegal(object value, string parameterName)
        {
            // default(T) != null is true only for non-nullable value types, so null is rejected
            // exactly when T cannot hold it.
            if (value == null && default(T) != null) throw new ArgumentException($"Value type '{typeof(T)}' was not of type 'a'.", parameterName);
        }

        private static void ThrowWrongValueTypeArgumentException(object value, string parameterName)
        {
            throw new ArgumentException($"Value type '{(value == null ? "null" : value.GetType().ToString())}' was not of type '{typeof(T)}'.", parameterName);
        }

        private partial class Enumerator : IEnumerator<T>
        {
            private readonly ListBuilder<T> _list;
            private readonly int _version;
            private int _index;
            private T _current;

            internal Enumerator(ListBuilder<T> list)
            {
                _list = list;
                _index = 0;
                // The version snapshot is taken at creation, and Reset refuses to rewind once the
                // list has changed since then.
                _version = list._version;
                _current = default!;
            }

            public T Current => _current;

            public void Dispose() => GC.SuppressFinalize(this);

            object IEnumerator.Current
            {
                get
                {
                    // An _index of 0 means before the first element, and a value above _size means
                    // past the end; both cases throw what ggaiqz.qifvpk returns.
                    if (_index == 0 || _index > _list._size) throw ggaiqz.qifvpk();
                    return _current;
                }
            }

            void IEnumerator.Reset()
            {
                if (_version != _list._version) throw ggaiqz.qifvpl();
                _index = 0;
                _current = default!;
            }
        }
        #endregion
    }

    /// <summary>
    /// The base ReadOnlyCollection wraps the given array without copying, so the array handed over
    /// by MoveToReadOnlyCollection is used as is.
    /// </summary>
    internal sealed class ReadOnlyArrayCollection<T> : ReadOnlyCollection<T>
    {
        public ReadOnlyArrayCollection(T[] items) : base(items) { }
    }
}
