using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics;
using System.Threading;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Represents a strongly typed list of objects that can be accessed by index.
    /// </summary>
    /// <typeparam name="T">Specifies the type.</typeparam>
    internal sealed partial class NewList<T> : IList<T>, IList
    {
        private const int _defaultCapacity = 4;
        private T[] _items;
        private int _size;
        private int _version;
        private object _syncRoot;

        /// <summary>
        /// Constructor for list.
        /// </summary>
        public NewList()
        {
            _items = Array.Empty<T>();
        }

        /// <summary>
        /// Constructor for list.
        /// </summary>
        /// <param name="capacity">Specifies the capacity.</param>
        public NewList(int capacity)
        {
            // Zero is allowed and gives an empty backing array that grows on the first add.
            _ = capacity >= 0 ? true : throw new ArgumentOutOfRangeException(nameof(capacity));
            _items = new T[capacity];
        }

        /// <summary>
        /// Constructor for list.
        /// </summary>
        /// <param name="collection">Specifies the collection.</param>
        public NewList(IEnumerable<T> collection)
        {
            _ = collection != null ? true : throw new ArgumentNullException(nameof(collection));
            // Known-size collections are copied in one step at exactly their count; other
            // sequences are added one by one with growth starting at 4.
            if (collection is ICollection<T> c)
            {
                int count = c.Count;
                _items = new T[count];
                c.CopyTo(_items, 0);
                _size = count;
            }
            else
            {
                _size = 0;
                _items = new T[_defaultCapacity];
                foreach (T item in collection)
                    Add(item);
            }
        }

        /// <summary>
        /// Get or set for capacity.
        /// </summary>
        public int Capacity
        {
            get => _items.Length;
            set
            {
                // Capacity can never drop below Count, because shrinking would lose stored
                // elements. A value of zero is only accepted on an empty list and switches to the
                // shared empty array.
                _ = value >= _size ? true : throw new ArgumentOutOfRangeException(nameof(value));
                if (value != _items.Length)
                {
                    if (value > 0)
                    {
                        T[] objArray = new T[value];
                        // Only the first _size slots are copied; slots beyond Count hold defaults
                        // and need no copy.
                        if (_size > 0)
                            Array.Copy(_items, 0, objArray, 0, _size);
                        _items = objArray;
                    }
                    else
                        _items = Array.Empty<T>();
                }
            }
        }

        /// <summary>
        /// Get size value.
        /// </summary>
        public int Count => _size;

        /// <summary>
        /// Gets the index of a specific object.
        /// </summary>
        /// <param name="item">Specifies the object to retrieve the index of.</param>
        /// <returns>Returns the index of the specific object.</returns>
        public int IndexOf(T item) => Array.IndexOf(_items, item, 0, _size);

        /// <summary>
        /// Inserts an object at a specified index.
        /// </summary>
        /// <param name="index">Specifies the index to insert the object at.</param>
        /// <param name="item">Specifies the object to insert.</param>
        public void Insert(int index, T item)
        {
            // Index may equal Count, which appends at the end. A negative index is not rejected
            // here.
            _ = index <= _size ? true : throw new ArgumentOutOfRangeException(nameof(index));
            int length = _items.Length;
            if (_size == length)
                EnsureCapacity(_size + 1);
            if (index < _size)
                Array.Copy(_items, index, _items, index + 1, _size - index);
            _items[index] = item;
            ++_size;
            ++_version;
        }

        /// <summary>
        /// Removes the object at a specified index.
        /// </summary>
        /// <param name="index">Specifies the index to remove the object at.</param>
        public void RemoveAt(int index)
        {
            _ = index < _size && index >= 0 ? true : throw new ArgumentOutOfRangeException(nameof(index));
            // The size is decremented before the shift, so _size - index is the number of elements
            // after the removed one. Example: size 5, index 1 leaves size 4 and moves 3 elements
            // down.
            --_size;
            if (index < _size)
                Array.Copy(_items, index + 1, _items, index, _size - index);
            // Clearing the vacated last slot drops the list's reference to the removed element, so
            // the array does not keep it alive.
            _items[_size] = default;
            ++_version;
        }

        /// <summary>
        /// Get or set index value.
        /// </summary>
        /// <param name="index">Specifies the index.</param>
        public T this[int index]
        {
            get
            {
                // Only the upper bound is checked here; a negative index reaches the array access
                // directly.
                _ = index < _size ? true : throw new ArgumentOutOfRangeException(nameof(index));
                return _items[index];
            }
            set
            {
                _ = index < _size ? true : throw new ArgumentOutOfRangeException(nameof(index));
                _items[index] = value;
                ++_version;
            }
        }

        /// <summary>
        /// Adds an object to the end of the list.
        /// </summary>
        /// <param name="item">Specifies the object to add to the end of the list.</param>
        public void Add(T item)
        {
            int length = _items.Length;
            if (_size == length)
                EnsureCapacity(_size + 1);
            _items[_size++] = item;
            ++_version;
        }

        /// <summary>
        /// Removes all objects from the list.
        /// </summary>
        public void Clear()
        {
            // The version is bumped even when the list is already empty, so Clear always
            // invalidates open enumerators.
            if (_size > 0)
            {
                Array.Clear(_items, 0, _size);
                _size = 0;
            }
            ++_version;
        }

        /// <summary>
        /// Determines whether the list contains a specified value.
        /// </summary>
        /// <param name="item">Specifies the object to check if it is in the list.</param>
        /// <returns>Returns a boolean value.</returns>
        public bool Contains(T item)
        {
            // A null item is matched by reference comparison, so the default comparer is only used
            // for non-null items.
            if ((object)item == null)
            {
                for (int index = 0; index < _size; ++index)
                    if ((object)_items[index] == null)
                        return true;
                return false;
            }
            EqualityComparer<T> comparer = EqualityComparer<T>.Default;
            for (int index = 0; index < _size; ++index)
                if (comparer.Equals(_items[index], item))
                    return true;
            return false;
        }

        /// <summary>
        /// Copies the elements of the list to an array, starting at a specified array index.
        /// </summary>
        /// <param name="array">Specifies the destination array.</param>
        /// <param name="arrayIndex">Specifies the array index.</param>
        public void CopyTo(T[] array, int arrayIndex)
            => Array.Copy(_items, 0, array, arrayIndex, _size);

        /// <summary>
        /// Gets a value indicating whether the list is read-only.
        /// </summary>
        bool ICollection<T>.IsReadOnly => false;

        /// <summary>
        /// Removes the specified object from a list.
        /// </summary>
        /// <param name="item">Shows the item to remove from the list.</param>
        /// <returns>Returns a boolean value.</returns>
        public bool Remove(T item)
        {
            int num = IndexOf(item);
            if (num < 0)
                return false;
            RemoveAt(num);
            return true;
        }

        /// <summary>
        /// Retrieves an enumerator that iterates through the elements of the list.
        /// </summary>
        /// <returns>Returns an <see cref="IEnumerator{T}"/>.</returns>
        public IEnumerator<T> GetEnumerator() => new Enumerator(this);

        /// <summary>
        /// Retrieves an enumerator that iterates through the elements of the list.
        /// </summary>
        /// <returns>Returns an <see cref="IEnumerator"/>.</returns>
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

        /// <summary>
        /// Gets a value indicating whether the list is read-only.
        /// </summary>
        bool IList.IsReadOnly => false;

        /// <summary>
        /// Adds an object to the end of the list.
        /// </summary>
        /// <param name="value">Specifies the value to add to the end of the list.</param>
        /// <returns>Returns the index of the added value.</returns>
        int IList.Add(object value)
        {
            // Null is rejected up front when T is a non-nullable value type, since casting null to
            // such a T would fail with a different exception.
            VerifyValueType(value, nameof(value));
            try
            {
                Add((T)value);
            }
            catch (InvalidCastException)
            {
                ThrowWrongValueType(value, nameof(value));
            }
            // Add always appends, so the new element's index is Count - 1.
            return this.Count - 1;
        }

        /// <summary>
        /// Determines whether the <see cref="NewList{T}"/> contains a specific value.
        /// </summary>
        /// <param name="value">Specifies the object to check if it is in the <see cref="NewList{T}"/>.</param>
        /// <returns>Returns a boolean value.</returns>
        bool IList.Contains(object value)
        {
            // Only values that pass khcgvd are cast to T; the others report not found instead of
            // throwing.
            if (khcgvd(value))
                return Contains((T)value);
            return false;
        }

        /// <summary>
        /// Gets the index of a specific object.
        /// </summary>
        /// <param name="value">Specifies the object to retrieve the index of.</param>
        /// <returns>Returns an index from an object.</returns>
        int IList.IndexOf(object value)
        {
            if (khcgvd(value))
                return IndexOf((T)value);
            return -1;
        }

        /// <summary>
        /// Inserts an object at a specified index.
        /// </summary>
        /// <param name="index">Specifies the index to insert the object at.</param>
        /// <param name="value">Specifies the object to insert.</param>
        void IList.Insert(int index, object value)
        {
            VerifyValueType(value, nameof(value));
            try
            {
                Insert(index, (T)value);
            }
            catch (InvalidCastException)
            {
                ThrowWrongValueType(value, nameof(value));
            }
        }

        /// <summary>
        /// Gets a value indicating whether the list has a fixed size.
        /// </summary>
        bool IList.IsFixedSize => false;

        /// <summary>
        /// Removes the specified object from a list.
        /// </summary>
        /// <param name="value">Shows the item to remove from the list.</param>
        void IList.Remove(object value)
        {
            // Values that fail the khcgvd check are ignored, so removing one is a no-op.
            if (!khcgvd(value))
                return;
            Remove((T)value);
        }

        /// <summary>
        /// Gets or sets the object at a specific position in the collection.
        /// </summary>
        /// <param name="index">Specifies the index.</param>
        object IList.this[int index]
        {
            get => (object)this[index];
            set
            {
                VerifyValueType(value, nameof(value));
                try
                {
                    this[index] = (T)value;
                }
                catch (InvalidCastException)
                {
                    ThrowWrongValueType(value, nameof(value));
                }
            }
        }

        /// <summary>
        /// Copy elements of the current <see cref="NewList{T}"/> to a one-dimensional <see cref="Array"/> instance beginning at the specified index.
        /// </summary>
        /// <param name="array">Specifies the one-dimensional Array.</param>
        /// <param name="index">Shows the index.</param>
        void ICollection.CopyTo(Array array, int index)
        {
            _ = array != null ? true : throw new ArgumentNullException(nameof(array));
            // Only one-dimensional destination arrays are accepted, matching the
            // ICollection.CopyTo contract.
            _ = array.Rank == 1 ? true : throw new ArgumentException();
            Array.Copy(_items, 0, array, index, _size);
        }

        /// <summary>
        /// Gets a value indicating whether access to the list is synchronized.
        /// </summary>
        bool ICollection.IsSynchronized => false;

        /// <summary>
        /// Get the object that can be used to synchronize access to the <see cref="ICollection"/>
        /// </summary>
        object ICollection.SyncRoot
        {
            get
            {
                if (_syncRoot == null)
                    Interlocked.CompareExchange<object>(ref _syncRoot, new object(), (object)null);
                return _syncRoot;
            }
        }

        /// <summary>
        /// Reverses the order of all elements in the <see cref="NewList{T}"/>.
        /// </summary>
        public void Reverse() => khcguz(0, Count);

        /// <summary>
        /// Copys the elements of the <see cref="NewList{T}"/> and returns the new array.
        /// </summary>
        public T[] ToArray()
        {
            T[] destinationArray = new T[_size];
            Array.Copy(_items, 0, destinationArray, 0, _size);
            return destinationArray;
        }

        /// <summary>
        /// Hands the elements over to a read-only collection and leaves the list empty.
        /// </summary>
        public ReadOnlyCollection<T> DetachAsReadOnly()
        {
            // When the backing array is exactly full it is handed over as is, with no copy;
            // otherwise a trimmed copy is made so the collection holds exactly Count elements and
            // no trailing defaults.
            T[] items = _size == _items.Length ? _items : ToArray();
            // The list drops its reference to the handed-over array, so later adds cannot write
            // into storage the read-only collection wraps. The list stays usable and regrows from
            // empty.
            _items = Array.Empty<T>();
            _size = 0;
            // Bumping the version makes any enumerator created before the hand-over fail on Reset
            // instead of reading the emptied list.
            ++_version;
            return new NewReadOnlyCollection<T>(items);
        }

        private void EnsureCapacity(int min)
        {
            if (_items.Length >= min)
                return;
            // Capacity doubles from the current length, or starts at 4 when the array is empty, so
            // a run of appends costs amortised constant time. Example: length 4 needing 5 grows to
            // 8.
            int capacity = _items.Length == 0 ? _defaultCapacity : _items.Length * 2;
            // A request larger than double the current length is honoured exactly, so one call
            // always makes room for min.
            if (capacity < min)
                capacity = min;
            Capacity = capacity;
        }

        /// <summary>
        /// Checks that a null value is only accepted when <typeparamref name="T"/> can hold null.
        /// </summary>
        /// <param name="value">Specifies the value to check</param>
        /// <param name="paramName">Specifies the name of the checked parameter</param>
        private static void VerifyValueType(object value, string paramName)
        {
            // default(T) is null for reference and nullable types, so this rejects null only when
            // T cannot hold it.
            if (value == null && default(T) != null)
                throw new ArgumentException(typeof(T).ToString(), paramName);
        }

        /// <summary>
        /// Throws an exception for a value that is not of type <typeparamref name="T"/>.
        /// </summary>
        /// <exception cref="ArgumentException">Always thrown.</exception>
        /// <param name="value">Specifies the value</param>
        /// <param name="paramName">Specifies the name of the checked parameter</param>
        private static void ThrowWrongValueType(object value, string paramName)
        {
            object type;
            // A null value has no runtime type, so the message uses a placeholder word instead.
            if (value == null)
                type = (object)"null";
            else
                type = value.GetType();
            throw new ArgumentException($"{type} -> {typeof(T)}", paramName);
        }

        private partial class Enumerator : IEnumerator<T>, IEnumerator, IDisposable
        {
            private readonly NewList<T> _list;
            private readonly int _version;
            private int _index;
            private T _current;

            internal Enumerator(NewList<T> list)
            {
                _list = list;
                _current = default(T);
                // The version is captured at creation; any add, insert, remove, set or clear after
                // this point makes it stale.
                _version = list._version;
                _index = 0;
            }

            public T Current => _current;

            public void Dispose() => GC.SuppressFinalize((object)this);

            object IEnumerator.Current
            {
                get
                {
                    // Reading before the first advance, or after the position has passed the end,
                    // is invalid.
                    if (_index == 0 || _index > _list._size)
                        throw new InvalidOperationException();
                    return _current;
                }
            }

            void IEnumerator.Reset()
            {
                // Reset fails once the list has been modified since this enumerator was created.
                if (_version != _list._version)
                    throw new InvalidOperationException();
                _index = 0;
                _current = default(T);
            }
        }
    }

    internal sealed class NewReadOnlyCollection<T> : ReadOnlyCollection<T>
    {
        /// <summary>
        /// The read-only collection wraps the given array without copying it, so it must not be
        /// changed afterwards.
        /// </summary>
        public NewReadOnlyCollection(T[] collection) : base((IList<T>)collection)
        {
        }
    }

    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Never)]
    internal sealed class ObjectArrayPair
    {
        public readonly object[] First;

        public readonly object[] Second;

        public ObjectArrayPair(object[] first, object[] second)
        {
            First = first;
            Second = second;
        }
    }
}
