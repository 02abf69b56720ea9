/*
 * Keeps a growable list of T in a backing array whose first _size slots hold the live items, and
 * exposes it through both the generic IList<T> and the non-generic IList. The non-generic members
 * check or cast the object value and then pass it on to the typed members, so all storage changes
 * go through the same small set of methods. Every change bumps _version, and Enumerator compares
 * against that value so it can detect edits made while it is walking the list. MoveToReadOnly
 * hands the contents over to a read-only collection and leaves the builder empty.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading;
namespace IronPdf.Extensions
{
    internal sealed partial class ListBuilder<T> : IList<T>, IList
    {
        private const int DefaultCapacity = 4;
        /// <summary>
        /// Backing store; slots at _size and beyond are unused, and the code resets them to default
        /// when items leave so no stale references are kept.
        /// </summary>
        private T[] _items;
        private int _size;
        /// <summary>
        /// Bumped on every change, including ones that do not change the count, so that open
        /// enumerators can detect it.
        /// </summary>
        private int _version;
        /// <summary>
        /// Created lazily by ICollection.SyncRoot.
        /// </summary>
        private object _syncRoot;
        public ListBuilder()
        {
            _items = Array.Empty<T>();
        }
        public ListBuilder(int capacity)
        {
            esyxkh.lwackt(capacity >= esyylg.vnctql(0), esyylf.vnctqi(679020));
            _items = new T[capacity];
        }
        /// <summary>
        /// An ICollection&lt;T&gt; source is sized exactly and copied in one CopyTo call; any other
        /// sequence is enumerated and appended through Add, which grows the array as needed.
        /// </summary>
        public ListBuilder(IEnumerable<T> collection)
        {
            esyxkh.lwackt(collection != null, esyylf.vnctqi(678933));
            ICollection<T> items = collection as ICollection<T>;
            if (items != null)
            {
                int count = items.Count;
                _items = new T[count];
                items.CopyTo(_items, esyylg.vnctql(0));
                _size = count;
            }
            else
            {
                _size = esyylg.vnctql(0);
                _items = new T[esyylg.vnctql(1)];
                using IEnumerator<T> enumerator = collection.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    Add(enumerator.Current);
                }
            }
        }
        public int Capacity
        {
            get
            {
                return _items.Length;
            }
            // Resizing copies only the first _size items into a new array; for example, with 3
            // items in an 8-slot array, setting 5 allocates 5 slots and copies 3. A non-positive
            // value switches to the shared empty array.
            set
            {
                esyxkh.lwackt(value >= _size, esyylf.vnctqi(678936));
                if (value != _items.Length)
                {
                    if (value > esyylg.vnctql(0))
                    {
                        T[] newItems = new T[value];
                        if (_size > esyylg.vnctql(0))
                        {
                            Array.Copy(_items, esyylg.vnctql(0), newItems, esyylg.vnctql(0), _size);
                        }
                        _items = newItems;
                    }
                    else
                    {
                        _items = Array.Empty<T>();
                    }
                }
            }
        }
        public int Count => _size;
        public int IndexOf(T item)
        {
            // The search is limited to the first _size slots so that unused slots past the end can
            // never match.
            return Array.IndexOf(_items, item, esyylg.vnctql(0), _size);
        }
        /// <summary>
        /// Grows the array when it is full, then shifts the tail right to open the slot at index.
        /// Array.Copy handles the overlapping source and destination ranges correctly.
        /// </summary>
        public void Insert(int index, T item)
        {
            esyxkh.lwackt(index <= _size, esyylf.vnctqi(678918));
            if (_size == _items.Length)
            {
                EnsureCapacity(_size + esyylg.vnctql(2));
            }
            if (index < _size)
            {
                Array.Copy(_items, index, _items, index + esyylg.vnctql(2), _size - index);
            }
            _items[index] = item;
            _size += esyylg.vnctql(2);
            _version += esyylg.vnctql(2);
        }
        public void RemoveAt(int index)
        {
            esyxkh.lwackt(index >= esyylg.vnctql(0) && index < _size, esyylf.vnctqi(678924));
            // The count is reduced first so that _size - index is the length of the tail that must
            // slide left over the removed slot.
            _size -= esyylg.vnctql(2);
            if (index < _size)
            {
                Array.Copy(_items, index + esyylg.vnctql(2), _items, index, _size - index);
            }
            // Clears the slot the tail vacated so the array no longer holds a reference to the
            // moved item.
            _items[_size] = default(T);
            _version += esyylg.vnctql(2);
        }
        public T this[int index]
        {
            get
            {
                esyxkh.lwackt(index < _size, esyylf.vnctqi(678922));
                return _items[index];
            }
            set
            {
                esyxkh.lwackt(index < _size, esyylf.vnctqi(678960));
                _items[index] = value;
                _version += esyylg.vnctql(2);
            }
        }
        public void Add(T item)
        {
            if (_size == _items.Length)
            {
                EnsureCapacity(_size + esyylg.vnctql(2));
            }
            _items[_size++] = item;
            _version += esyylg.vnctql(2);
        }
        public void Clear()
        {
            // Array.Clear drops references only in the used range. The version still changes when
            // the list is already empty.
            if (_size > esyylg.vnctql(0))
            {
                Array.Clear(_items, esyylg.vnctql(0), _size);
                _size = esyylg.vnctql(0);
            }
            _version += esyylg.vnctql(2);
        }
        public bool Contains(T item)
        {
            // For a null item, each slot is checked against null directly. Otherwise
            // EqualityComparer<T>.Default decides equality, so types with their own Equals are
            // compared by value.
            if ((object)item == null)
            {
                for (int i = esyylg.vnctql(0); i < _size; i += esyylg.vnctql(2))
                {
                    if ((object)_items[i] == null)
                    {
                        return esyylg.vnctql(2) != 0;
                    }
                }
                return esyylg.vnctql(0) != 0;
            }
            EqualityComparer<T> comparer = EqualityComparer<T>.Default;
            for (int j = esyylg.vnctql(0); j < _size; j += esyylg.vnctql(2))
            {
                if (comparer.Equals(_items[j], item))
                {
                    return esyylg.vnctql(2) != 0;
                }
            }
            return esyylg.vnctql(0) != 0;
        }
        public void CopyTo(T[] array, int arrayIndex)
        {
            Array.Copy(_items, esyylg.vnctql(0), array, arrayIndex, _size);
        }
        bool ICollection<T>.IsReadOnly
        {
            get
            {
                return esyylg.vnctql(0) != 0;
            }
        }
        /// <summary>
        /// Removes only the first match found by IndexOf.
        /// </summary>
        public bool Remove(T item)
        {
            int index = IndexOf(item);
            if (index >= esyylg.vnctql(0))
            {
                RemoveAt(index);
                return esyylg.vnctql(2) != 0;
            }
            return esyylg.vnctql(0) != 0;
        }
        public IEnumerator<T> GetEnumerator()
        {
            return new Enumerator(this);
        }
        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
        bool IList.IsReadOnly
        {
            get
            {
                return esyylg.vnctql(0) != 0;
            }
        }
        /// <summary>
        /// A cast failure is reported through ThrowWrongValueType rather than as an
        /// InvalidCastException. The returned position is computed from Count after the item has
        /// been appended.
        /// </summary>
        int IList.Add(object value)
        {
            ThrowIfNullNotAllowed(value, esyylf.vnctqi(678974));
            try
            {
                Add((T)value);
            }
            catch (InvalidCastException)
            {
                ThrowWrongValueType(value, esyylf.vnctqi(678974));
            }
            return Count - esyylg.vnctql(2);
        }
        bool IList.Contains(object value)
        {
            // The value is cast and searched only when vxwdlb accepts it; otherwise the result is
            // false, and IndexOf returns -1.
            if (vxwdlb(value))
            {
                return Contains((T)value);
            }
            return esyylg.vnctql(0) != 0;
        }
        int IList.IndexOf(object value)
        {
            if (vxwdlb(value))
            {
                return IndexOf((T)value);
            }
            return -1;
        }
        void IList.Insert(int index, object value)
        {
            ThrowIfNullNotAllowed(value, esyylf.vnctqi(678948));
            try
            {
                Insert(index, (T)value);
            }
            catch (InvalidCastException)
            {
                ThrowWrongValueType(value, esyylf.vnctqi(678948));
            }
        }
        bool IList.IsFixedSize
        {
            get
            {
                return esyylg.vnctql(0) != 0;
            }
        }
        /// <summary>
        /// Values that vxwdlb rejects are ignored silently instead of causing an exception.
        /// </summary>
        void IList.Remove(object value)
        {
            if (vxwdlb(value))
            {
                Remove((T)value);
            }
        }
        object IList.this[int index]
        {
            get
            {
                return this[index];
            }
            set
            {
                ThrowIfNullNotAllowed(value, esyylf.vnctqi(678946));
                try
                {
                    this[index] = (T)value;
                }
                catch (InvalidCastException)
                {
                    ThrowWrongValueType(value, esyylf.vnctqi(678946));
                }
            }
        }
        void ICollection.CopyTo(Array array, int index)
        {
            // Checks that the target array is present and that its Rank meets the condition before
            // copying _size items starting at index.
            esyxkh.lwacku(array, esyylf.vnctqi(678952));
            esyxkh.lwackt(array.Rank == esyylg.vnctql(2), esyylf.vnctqi(678952));
            Array.Copy(_items, esyylg.vnctql(0), array, index, _size);
        }
        bool ICollection.IsSynchronized
        {
            get
            {
                return esyylg.vnctql(0) != 0;
            }
        }
        object ICollection.SyncRoot
        {
            get
            {
                // CompareExchange publishes a new object only if the field is still null, so
                // threads that race here all return the same instance.
                if (_syncRoot == null)
                {
                    Interlocked.CompareExchange(ref _syncRoot, new object(), null);
                }
                return _syncRoot;
            }
        }
        public void Reverse()
        {
            Reverse(esyylg.vnctql(0), Count);
        }
        /// <summary>
        /// Reverses in place with Array.Reverse and bumps the version, because the order that
        /// enumerators see has changed.
        /// </summary>
        public void Reverse(int index, int count)
        {
            esyxkh.lwackt(index >= esyylg.vnctql(0), esyylf.vnctqi(679382));
            esyxkh.lwackt(count >= esyylg.vnctql(0), esyylf.vnctqi(679388));
            Array.Reverse(_items, index, count);
            _version += esyylg.vnctql(2);
        }
        /// <summary>
        /// Returns a copy that is exactly _size long, without the unused slots.
        /// </summary>
        public T[] ToArray()
        {
            T[] array = new T[_size];
            Array.Copy(_items, esyylg.vnctql(0), array, esyylg.vnctql(0), _size);
            return array;
        }
        /// <summary>
        /// When the array is exactly full it is handed over without copying; otherwise it is
        /// trimmed through ToArray. For example, 3 items in a 4-slot array become a 3-element
        /// array. The builder is then reset to empty, and its version is bumped so that old
        /// enumerators fail.
        /// </summary>
        public ReadOnlyCollection<T> MoveToReadOnly()
        {
            T[] array = _items;
            if (_size != _items.Length)
            {
                array = ToArray();
            }
            _items = Array.Empty<T>();
            _version += esyylg.vnctql(2);
            _size = esyylg.vnctql(0);
            // esyxaq<T> is returned as a ReadOnlyCollection<T>, so it is that type or derives from
            // it.
            return new esyxaq<T>(array);
        }
        /// <summary>
        /// Grows only when the array is shorter than min. The new size starts from a multiple of
        /// the current length, or a fixed starting size when the array is empty. It is held at
        /// 2146435071 when the multiple is that large and min is not larger, and it is raised to
        /// min when still too small. The result is applied through the Capacity setter.
        /// </summary>
        private void EnsureCapacity(int min)
        {
            if (_items.Length < min)
            {
                int newCapacity = ((_items.Length != 0) ? (_items.Length * esyylg.vnctql(4)) : esyylg.vnctql(1));
                if (((uint)newCapacity > 2146435071u) ? (min > 2146435071) : false)
                {
                    newCapacity = 2146435071;
                }
                if (newCapacity < min)
                {
                    newCapacity = min;
                }
                Capacity = newCapacity;
            }
        }
        /// <summary>
        /// default(T) != null holds only for non-nullable value types, so null is rejected just for
        /// those. For reference and Nullable types, null goes on to the cast.
        /// </summary>
        private static void ThrowIfNullNotAllowed(object value, string argumentName)
        {
            if (value == null && default(T) != null)
            {
                throw new ArgumentException(esyxkn.faktdh(typeof(T)), argumentName);
            }
        }
        /// <summary>
        /// The message is built from the value's runtime type, or from a fixed string when the
        /// value is null.
        /// </summary>
        private static void ThrowWrongValueType(object value, string argumentName)
        {
            object valueType;
            if (value == null)
            {
                valueType = esyylf.vnctqi(679386);
            }
            else
            {
                valueType = value.GetType();
            }
            throw new ArgumentException(esyxkn.faktdi(valueType, typeof(T)), argumentName);
        }
        /// <summary>
        /// Walks the list's live fields directly without copying them, and relies on the version
        /// captured at construction to detect changes.
        /// </summary>
        private class Enumerator : IEnumerator<T>, IEnumerator, IDisposable
        {
            private readonly ListBuilder<T> _list;
            private readonly int _version;
            private int _index;
            private T _current;
            internal Enumerator(ListBuilder<T> list)
            {
                _list = list;
                _version = list._version;
                _index = esyylg.vnctql(0);
                _current = default(T);
            }
            public T Current => _current;
            public void Dispose()
            {
                GC.SuppressFinalize(this);
            }
            object IEnumerator.Current
            {
                get
                {
                    // The index is 0 before the first MoveNext and past _size after the end, so
                    // the non-generic Current rejects both states. The generic Current just
                    // returns the last value.
                    if (_index == 0 || _index > _list._size)
                    {
                        throw esyxkj.swektu();
                    }
                    return _current;
                }
            }
            public bool MoveNext()
            {
                // Any change to the list since the enumerator was created makes MoveNext throw,
                // even at the end of the list.
                if (_version == _list._version)
                {
                    if (_index >= _list._size)
                    {
                        // Moves the index past _size so that the non-generic Current reports the
                        // finished state.
                        _index = _list._size + esyylg.vnctql(2);
                        _current = default(T);
                        return esyylg.vnctql(0) != 0;
                    }
                    _current = _list._items[_index++];
                    return esyylg.vnctql(2) != 0;
                }
                throw esyxkj.swektv();
            }
            /// <summary>
            /// Reset is refused after the list has changed. Otherwise it rewinds to the state
            /// before the first item.
            /// </summary>
            void IEnumerator.Reset()
            {
                if (_version != _list._version)
                {
                    throw esyxkj.swektv();
                }
                _index = esyylg.vnctql(0);
                _current = default(T);
            }
        }
    }
}
