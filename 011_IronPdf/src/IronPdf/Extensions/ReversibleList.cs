using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading;

namespace IronPdf.Extensions {
    /// <summary>
    /// Replaces System.Collections.Generic.List because we really need the ReverseInPlace function in this App
    /// </summary>
    internal sealed partial class ReversibleList<T> : IList<T>, ICollection<T>, IEnumerable<T>, IEnumerable, IList, ICollection {
        private const int DefaultCapacity = 4;
        private T[] _items;
        private int _size;
        private int _version;
        private object _syncRoot;

        //
        // Summary:
        //     Initializes a new instance of the list that is empty.
        public ReversibleList() {
            _items = Array.Empty<T>();
        }

        //
        // Summary:
        //     Initializes a new instance of the list that is empty and has the specified
        //     initial capacity.
        //
        // Parameters:
        //   capacity:
        //     The number of elements that the new list can initially store.
        public ReversibleList(int capacity) {
            wwbnql.dgrtmd(capacity >= wwbpct.dulxbi(0), wwbpcs.dulxbi(497780));
            _items = new T[capacity];
        }

        //
        // Summary:
        //     Initializes a new instance of the list that contains elements copied from
        //     the specified collection.
        //
        // Parameters:
        //   collection:
        //     The collection whose elements are copied to the new list.
        public ReversibleList(IEnumerable<T> collection) {
            wwbnql.dgrtmd((object)collection != null, wwbpcs.dulxbi(497743));
            // A known-size collection is copied in one step with an exactly sized buffer; other
            // sequences are added one by one with growth as needed.
            if (collection is ICollection<T> source)
            {
                int count = source.Count;
                _items = new T[count];
                source.CopyTo(_items, wwbpct.dulxbi(0));
                _size = count;
                return;
            }
            _size = wwbpct.dulxbi(0);
            _items = new T[wwbpct.dulxbi(13)];
            IEnumerator<T> enumerator = collection.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    Add(enumerator.Current);
                }
            }
            finally
            {
                if (enumerator != null)
                {
                    enumerator.Dispose();
                }
            }
        }

        //
        // Summary:
        //     Gets or sets the total number of elements the internal data structure can hold
        //     without resizing.
        //
        // Returns:
        //     The number of elements that the list can contain before resizing is required.
        public int Capacity {
            get {
                return _items.Length;
            }
            set {
                wwbnql.dgrtmd(value >= _size, wwbpcs.dulxbi(497728));
                if (value == _items.Length)
                {
                    return;
                }
                // A capacity of zero reuses the shared empty array instead of allocating a new
                // zero-length one; reaching here with zero implies the list holds no elements.
                if (value <= 0)
                {
                    _items = Array.Empty<T>();
                    return;
                }
                T[] array = new T[value];
                // Only the live elements are copied; slots past the size hold defaults and need no
                // transfer.
                if (_size > 0)
                {
                    Array.Copy((Array)_items, wwbpct.dulxbi(0), array, wwbpct.dulxbi(0), _size);
                }
                _items = array;
            }
        }

        //
        // Summary:
        //     Gets the number of elements actually contained in the list.
        //
        // Returns:
        //     The number of elements actually contained in the list.
        public int Count => _size;

        public int IndexOf(T item)
        {
            return Array.IndexOf(_items, item, 0, _size);
        }

        public void Insert(int index, T item)
        {
            wwbnql.dgrtmd(index <= _size, wwbpcs.dulxbi(497758));
            // Growth happens before shifting because the shift writes one slot past the current
            // size.
            if (_size == _items.Length)
            {
                EnsureCapacity(_size + wwbpct.dulxbi(1));
            }
            if (index < _size)
            {
                // Elements from the index onward shift up one slot before the new item is written,
                // so nothing is overwritten; appending at the end needs no shift.
                Array.Copy((Array)_items, index, (Array)_items, index + wwbpct.dulxbi(1), _size - index);
            }
            _items[index] = item;
            _size += wwbpct.dulxbi(1);
            _version += wwbpct.dulxbi(1);
        }

        public void RemoveAt(int index)
        {
            wwbnql.dgrtmd(index >= 0 && index < _size, wwbpcs.dulxbi(497748));
            // The size is decremented first so that it equals the index of the last slot, which is
            // then cleared after the tail shifts down.
            _size -= wwbpct.dulxbi(1);
            if (index < _size)
            {
                Array.Copy((Array)_items, index + wwbpct.dulxbi(1), (Array)_items, index, _size - index);
            }
            // Clearing the vacated slot drops the reference so removed objects can be collected.
            _items[_size] = default(T);
            _version += wwbpct.dulxbi(1);
        }

        //
        // Summary:
        //     Gets or sets the element at the specified index.
        //
        // Parameters:
        //   index:
        //     The zero-based index of the element to get or set.
        //
        // Returns:
        //     The element at the specified index.
        public T this[int index] {
            get
            {
                wwbnql.dgrtmd(index < _size, wwbpcs.dulxbi(497746));
                return _items[index];
            }
            set
            {
                wwbnql.dgrtmd(index < _size, wwbpcs.dulxbi(497746));
                _items[index] = value;
                _version += wwbpct.dulxbi(1);
            }
        }

        //
        // Summary:
        //     Adds an object to the end of the list.
        //
        // Parameters:
        //   item:
        //     The object to be added to the end of the list.
        //     The value can be null for reference types.
        public void Add(T item) {
            if (_size == _items.Length)
            {
                EnsureCapacity(_size + wwbpct.dulxbi(1));
            }
            _items[_size++] = item;
            _version += wwbpct.dulxbi(1);
        }

        //
        // Summary:
        //     Removes all elements from the list.
        public void Clear() {
            if (_size > 0)
            {
                // Only the used range is cleared, releasing references while keeping the buffer
                // for reuse.
                Array.Clear((Array)_items, wwbpct.dulxbi(0), _size);
                _size = wwbpct.dulxbi(0);
            }
            // The version changes even when the list was already empty, so any open enumerator
            // still becomes invalid.
            _version += wwbpct.dulxbi(1);
        }

        //
        // Summary:
        //     Copies the entire list to a compatible one-dimensional array, starting at
        //     the specified index of the target array.
        //
        // Parameters:
        //   array:
        //     The one-dimensional System.Array that is the destination of the elements copied
        //     from the list. The System.Array must have zero-based indexing.
        public void CopyTo(T[] array, int arrayIndex) {
            Array.Copy((Array)_items, wwbpct.dulxbi(0), (Array)array, arrayIndex, _size);
        }

        bool ICollection<T>.IsReadOnly => wwbpct.dulxbi(0) != 0;

        public bool Remove(T item) {
            int num = IndexOf(item);
            if (num >= 0)
            {
                RemoveAt(num);
                return wwbpct.dulxbi(1) != 0;
            }
            return wwbpct.dulxbi(0) != 0;
        }

        public IEnumerator<T> GetEnumerator()
        {
            return new ReversibleList<T>.Enumerator(this);
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        bool IList.IsReadOnly => wwbpct.dulxbi(0) != 0;

        int IList.Add(object value)
        {
            // The cast below throws InvalidCastException for a wrong type, which is turned into an
            // ArgumentException naming the parameter.
            ThrowIfNullAndNullsAreIllegal(value, wwbpcs.dulxbi(497702));
            try
            {
                Add((T)value);
            }
            catch (InvalidCastException)
            {
                ThrowWrongValueTypeArgumentException(value, wwbpcs.dulxbi(497702));
            }
            return Count - wwbpct.dulxbi(1);
        }

        bool IList.Contains(object value)
        {
            // Values that fail this check are treated as absent, so lookups with a foreign type
            // return false or -1 rather than throwing.
            if (kpqahl(value))
            {
                return Contains((T)value);
            }
            return wwbpct.dulxbi(0) != 0;
        }

        int IList.IndexOf(object value)
        {
            if (kpqahl(value))
            {
                return IndexOf((T)value);
            }
            return -1;
        }

        void IList.Insert(int index, object value)
        {
            ThrowIfNullAndNullsAreIllegal(value, wwbpcs.dulxbi(497724));
            try
            {
                Insert(index, (T)value);
            }
            catch (InvalidCastException)
            {
                ThrowWrongValueTypeArgumentException(value, wwbpcs.dulxbi(497724));
            }
        }

        bool IList.IsFixedSize => wwbpct.dulxbi(0) != 0;

        void IList.Remove(object value)
        {
            if (kpqahl(value))
            {
                Remove((T)value);
            }
        }

        object IList.this[int index] {
            get => this[index];
            set {
                ThrowIfNullAndNullsAreIllegal(value, wwbpcs.dulxbi(497722));
                try
                {
                    this[index] = (T)value;
                }
                catch (InvalidCastException)
                {
                    ThrowWrongValueTypeArgumentException(value, wwbpcs.dulxbi(497722));
                }
            }
        }

        void ICollection.CopyTo(Array array, int index) {
            wwbnql.dgrtmd((object)array, wwbpcs.dulxbi(497712));
            wwbnql.dgrtmd(array.Rank == wwbpct.dulxbi(1), wwbpcs.dulxbi(497712));
            Array.Copy((Array)_items, wwbpct.dulxbi(0), array, index, _size);
        }

        bool ICollection.IsSynchronized => wwbpct.dulxbi(0) != 0;

        object ICollection.SyncRoot {
            get {
                if (_syncRoot == null)
                {
                    // The lock object is created lazily, and the compare-exchange makes sure
                    // concurrent callers all get the same instance.
                    Interlocked.CompareExchange(ref _syncRoot, new object(), (object)null);
                }
                return _syncRoot;
            }
        }

        /// <summary>
        /// Reverses the order of all elements in place.
        /// </summary>
        public void Reverse() {
            this.Reverse(wwbpct.dulxbi(0), Count);
        }

        //
        // Summary:
        //     Reverses the order of the elements in the specified range.
        //
        // Parameters:
        //   index:
        //     The zero-based starting index of the range to reverse.
        //
        //   count:
        //     The number of elements in the range to reverse.
        public void Reverse(int index, int count) {
            wwbnql.dgrtmd(index >= wwbpct.dulxbi(0), wwbpcs.dulxbi(497678));
            wwbnql.dgrtmd(count >= wwbpct.dulxbi(0), wwbpcs.dulxbi(497668));
            // Only the requested range is reversed; the rest of the list keeps its order.
            Array.Reverse((Array)_items, index, count);
            _version += wwbpct.dulxbi(1);
        }

        //
        // Summary:
        //     Copies the elements of the list to a new array.
        //
        // Returns:
        //     An array containing copies of the elements of the list.
        public T[] ToArray() {
            T[] array = new T[_size];
            Array.Copy((Array)_items, wwbpct.dulxbi(0), (Array)array, wwbpct.dulxbi(0), _size);
            return array;
        }

        //
        // Summary:
        //     Hands the elements over as a read-only collection and leaves the list empty.
        //
        // Returns:
        //     A System.Collections.ObjectModel.ReadOnlyCollection`1 holding the elements
        //     the list contained.
        public ReadOnlyCollection<T> DetachAsReadOnly() {
            T[] array;
            // A copy is made only when spare slots exist, so the caller never sees trailing
            // default entries beyond the live elements.
            if (_size != _items.Length)
            {
                array = ToArray();
            }
            else
            {
                array = _items;
            }
            // Resetting to the shared empty array rather than clearing keeps the handed-over
            // buffer untouched by later writes to this list.
            _items = Array.Empty<T>();
            _size = wwbpct.dulxbi(0);
            _version += wwbpct.dulxbi(1);
            // The returned collection wraps the array that was built just before, so the list
            // keeps no reference to it once _items is replaced; when the buffer was exactly full
            // it is handed over without copying.
            return new wwbnon<T>(array);
        }

        private void EnsureCapacity(int min) {
            if (_items.Length < min)
            {
                // Growth doubles the buffer, so a list of 13 grows to 26 and then 52, keeping
                // repeated Add calls amortised constant time; an empty buffer jumps straight to 13
                // slots.
                int num = ((_items.Length != 0) ? (_items.Length * wwbpct.dulxbi(2)) : wwbpct.dulxbi(13));
                // Doubling can fall short of the requested minimum, so the minimum wins in that
                // case.
                if (num < min)
                {
                    num = min;
                }
                Capacity = num;
            }
        }

        private static void ThrowIfNullAndNullsAreIllegal(object value, string paramName)
        {
            // Null is rejected only when T is a value type, since default(T) is non-null just for
            // value types; reference types accept null.
            if (value == null && (object)default(T) != null)
            {
                throw new ArgumentException(wwbnqq.cniwtl((object)typeof(T)), paramName);
            }
        }

        private static void ThrowWrongValueTypeArgumentException(object value, string paramName) {
            throw new ArgumentException(wwbnqq.cniwtl((value == null) ? (object)wwbpcs.dulxbi(497666) : value.GetType(), (object)typeof(T)), paramName);
        }

        private class Enumerator : IEnumerator<T>, IEnumerator, IDisposable {
            private readonly ReversibleList<T> _list;

            private readonly int _version;

            private int _index;

            private T _current;

            public T Current => _current;

            object IEnumerator.Current {
                get {
                    // Zero means MoveNext has not run yet and a value above the size means
                    // enumeration has ended; in both states there is no current element.
                    if (_index == 0 || _index > _list._size)
                    {
                        throw wwbnqp.pjhlml();
                    }
                    return _current;
                }
            }

            internal Enumerator(ReversibleList<T> list) {
                _list = list;
                _version = list._version;
                _index = wwbpct.dulxbi(0);
                _current = default(T);
            }

            public bool MoveNext() {
                // Any Add, Insert, RemoveAt, setter, Clear, Reverse or detach bumps the list
                // version, so a change made during enumeration ends the loop with an exception
                // instead of yielding shifted or stale items.
                if (_version == _list._version)
                {
                    if (_index < _list._size)
                    {
                        _current = _list._items[_index++];
                        return wwbpct.dulxbi(1) != 0;
                    }
                    // Parking the index one past the size marks the enumerator as finished, which
                    // the non-generic Current checks before returning a value.
                    _index = _list._size + wwbpct.dulxbi(1);
                    _current = default(T);
                    return wwbpct.dulxbi(0) != 0;
                }
                throw wwbnqp.pjhlmm();
            }

            void IEnumerator.Reset() {
                if (_version != _list._version)
                {
                    throw wwbnqp.pjhlmm();
                }
                _index = wwbpct.dulxbi(0);
                _current = default(T);
            }

            public void Dispose() {
                GC.SuppressFinalize((object)this);
            }
        }
    }
}
