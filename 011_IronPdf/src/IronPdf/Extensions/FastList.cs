/*
 * A growable list backed by one array: `_items` holds the elements in its first `_size` slots,
 * with spare capacity after them. Insert and RemoveAt shift elements with Array.Copy, and growth
 * goes through EnsureCapacity and the Capacity setter. The generic members do the work, and the
 * non-generic IList and ICollection members cast object values to T and forward to them, turning
 * disallowed nulls and failed casts into ArgumentException. Every member that changes the elements
 * increments `_version`, and the nested Enumerator compares it on each MoveNext to detect changes.
 * DetachAsReadOnly hands the contents to a read-only wrapper and leaves the list empty.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
namespace IronPdf.Extensions
{
    internal sealed partial class FastList<T> : System.Collections.Generic.IList<T>, System.Collections.Generic.ICollection<T>, System.Collections.Generic.IEnumerable<T>, System.Collections.IEnumerable, System.Collections.IList, System.Collections.ICollection
    {
        public FastList() => _items = System.Array.Empty<T>();
        public FastList(int capacity)
        {
            ofovtt.rkbuok((capacity < ofoxdg.ryfcoj(0) ? 1 : 0) == ofoxdg.ryfcoj(0), ofoxdf.ryfcoj(464255));
            _items = new T[capacity];
        }
        /// <summary>
        /// When items is an ICollection&lt;T&gt;, the array is sized to exactly its Count and
        /// filled by one CopyTo. Otherwise the total is unknown, so the list starts at
        /// ofoxdg.ryfcoj(8) slots and grows through Add as the enumerator yields values.
        /// </summary>
        public FastList(System.Collections.Generic.IEnumerable<T> items)
        {
            ofovtt.rkbuok(items != null, ofoxdf.ryfcoj(464246));
            var collection = items as System.Collections.Generic.ICollection<T>;
            if (collection != null)
            {
                var count = collection.Count;
                _size = count;
                _items = new T[count];
                collection.CopyTo(_items, ofoxdg.ryfcoj(0));
                return;
            }

            _size = ofoxdg.ryfcoj(0);
            _items = new T[ofoxdg.ryfcoj(8)];
            using (var enumerator = items.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    Add(enumerator.Current);
                }
            }
        }

        private const int
            DefaultCapacity = 4;

        /// <summary>
        /// Backing store; only the first _size slots hold elements, the rest are spare capacity.
        /// </summary>
        private T[]
            _items;

        /// <summary>
        /// _size is the element count and never exceeds _items.Length; _version changes on each
        /// element mutation so open enumerators can notice it.
        /// </summary>
        private int
            _size,
            _version;

        /// <summary>
        /// Created on first request by ICollection.SyncRoot.
        /// </summary>
        private object?
            _syncRoot;
        public int
            Capacity
        {
            get => _items.Length;
            set
            {
                // The condition requires the new capacity to be at least _size, so shrinking can
                // never drop elements; asking for the current length makes no copy.
                ofovtt.rkbuok((value < _size ? 1 : 0) == ofoxdg.ryfcoj(0), ofoxdf.ryfcoj(464203));
                if (value == _items.Length) return;
                if (value > ofoxdg.ryfcoj(0))
                {
                    // Only the _size live elements are copied. Example: capacity 16 holding 5
                    // elements set to 8 allocates 8 slots and copies 5.
                    var array = new T[value];
                    if (_size > ofoxdg.ryfcoj(0))
                    {
                        System.Array.Copy(_items, ofoxdg.ryfcoj(0), array, ofoxdg.ryfcoj(0), _size);
                    }

                    _items = array;
                    return;
                }

                // Reached with a non-positive value on an empty list; the shared empty array is
                // used instead of allocating.
                _items = System.Array.Empty<T>();
            }
        }

        public int
            Count
        {
            get => _size;
        }

        /// <summary>
        /// Searches only the first _size slots, so spare capacity never matches; gives -1 when the
        /// item is absent.
        /// </summary>
        public int
            IndexOf(T item) => System.Array.IndexOf<T>(_items, item, ofoxdg.ryfcoj(0), _size);

        public void
            Insert(int index, T item)
        {
            // index may equal _size, which appends at the end.
            ofovtt.rkbuok((index > _size ? 1 : 0) == ofoxdg.ryfcoj(0), ofoxdf.ryfcoj(464197));
            if (_size == _items.Length)
            {
                this.EnsureCapacity(_size + ofoxdg.ryfcoj(1));
            }

            // Example: with _size 5 and index 2, the three elements from slot 2 on are copied to
            // start ofoxdg.ryfcoj(1) slots later, opening slot 2 for item; when index equals _size
            // nothing moves.
            if (index < _size)
            {
                System.Array.Copy(_items, index, _items, index + ofoxdg.ryfcoj(1), _size - index);
            }

            _items[index] = item;
            _size += ofoxdg.ryfcoj(1);
            _version += ofoxdg.ryfcoj(1);
        }

        public void
            RemoveAt(int index)
        {
            ofovtt.rkbuok(index >= ofoxdg.ryfcoj(0) && index < _size, ofoxdf.ryfcoj(464223));
            // _size drops first, so _size - index counts the elements after the removed one.
            // Example: _size 5 and index 1 give _size 4 and three elements copied down over slot
            // 1.
            _size -= ofoxdg.ryfcoj(1);
            if (index < _size)
            {
                System.Array.Copy(_items, index + ofoxdg.ryfcoj(1), _items, index, _size - index);
            }

            // Resets the slot that fell out of use so the list stops holding a reference to the
            // moved or removed value.
            _items[_size] = default(T)!;
            _version += ofoxdg.ryfcoj(1);
        }

        /// <summary>
        /// Reading leaves _version alone, so it is allowed during enumeration; setting an element
        /// changes _version and invalidates open enumerators.
        /// </summary>
        public T
            this[int index]
        {
            get
            {
                ofovtt.rkbuok((index < _size), ofoxdf.ryfcoj(464217));
                return _items[index];
            }
            set
            {
                ofovtt.rkbuok((index < _size), ofoxdf.ryfcoj(464211));
                _items[index] = value;
                _version += ofoxdg.ryfcoj(1);
            }
        }

        public void
            Add(T item)
        {
            // Grows only when every slot is in use.
            if (_size == _items.Length)
            {
                this.EnsureCapacity(_size + ofoxdg.ryfcoj(1));
            }

            var size = _size;
            _items[size] = item;
            _size = size + ofoxdg.ryfcoj(1);
            _version += ofoxdg.ryfcoj(1);
        }

        public void
            Clear()
        {
            // Only the used slots are cleared, releasing their references, and the capacity is
            // kept for reuse; _version changes even when the list was already empty.
            if (_size > ofoxdg.ryfcoj(0))
            {
                System.Array.Clear(_items, ofoxdg.ryfcoj(0), _size);
                _size = ofoxdg.ryfcoj(0);
            }

            _version += ofoxdg.ryfcoj(1);
        }

        /// <summary>
        /// Copies just the _size elements to array starting at arrayIndex; argument checks are
        /// those of Array.Copy.
        /// </summary>
        public void
            CopyTo(T[] array, int arrayIndex) => System.Array.Copy(_items, ofoxdg.ryfcoj(0), array, arrayIndex, _size);

        bool
            System.Collections.Generic.ICollection<T>.IsReadOnly
        {
            get => ofoxdg.ryfcoj(0) != 0;
        }

        /// <summary>
        /// Removes only the first match that IndexOf finds; RemoveAt then shifts the later elements
        /// down.
        /// </summary>
        public bool
            Remove(T item)
        {
            var index = IndexOf(item);
            if (index >= ofoxdg.ryfcoj(0))
            {
                RemoveAt(index);
                return ofoxdg.ryfcoj(1) != 0;
            }

            return ofoxdg.ryfcoj(0) != 0;
        }

        public System.Collections.Generic.IEnumerator<T>
            GetEnumerator() => new Enumerator(this);

        System.Collections.IEnumerator
            System.Collections.IEnumerable.GetEnumerator() => GetEnumerator();

        bool
            System.Collections.IList.IsReadOnly
        {
            get => ofoxdg.ryfcoj(0) != 0;
        }

        /// <summary>
        /// Nulls are screened for value-type T first, then the cast decides: an
        /// InvalidCastException becomes an ArgumentException naming the wrong type. The result is
        /// the new element's index, the last position.
        /// </summary>
        int System.Collections.IList.Add(object? value)
        {
            ThrowIfNullAndNullsAreIllegal(value, ofoxdf.ryfcoj(464045));
            try
            {
                Add((T)value!);
            }
            catch (System.InvalidCastException)
            {
                ThrowWrongValueTypeArgument(value, ofoxdf.ryfcoj(464045));
            }

            return Count - ofoxdg.ryfcoj(1);
        }

        bool
            System.Collections.IList.Contains(object? value)
        {
            if (ildeqs(value)) return Contains((T)value!);
            return ofoxdg.ryfcoj(0) != 0;
        }

        int
            System.Collections.IList.IndexOf(object? value)
        {
            // Values that fail the ildeqs check give -1 without a search.
            if (ildeqs(value)) return IndexOf((T)value!);
            return -1;
        }

        /// <summary>
        /// Same null and cast handling as IList.Add, then Insert applies its own index check.
        /// </summary>
        void System.Collections.IList.Insert(int index, object? value)
        {
            ThrowIfNullAndNullsAreIllegal(value, ofoxdf.ryfcoj(464039));
            try
            {
                Insert(index, (T)value!);
            }
            catch (System.InvalidCastException)
            {
                ThrowWrongValueTypeArgument(value, ofoxdf.ryfcoj(464039));
            }
        }

        bool
            System.Collections.IList.IsFixedSize
        {
            get => ofoxdg.ryfcoj(0) != 0;
        }

        void
            System.Collections.IList.Remove(object? value)
        {
            // Values that fail the ildeqs check are ignored without error.
            if (ildeqs(value)) Remove((T)value!);
        }

        object?
            System.Collections.IList.this[int index]
        {
            get => this[index];
            set
            {
                ThrowIfNullAndNullsAreIllegal(value, ofoxdf.ryfcoj(464033));
                try
                {
                    this[index] = (T)value!;
                }
                catch (System.InvalidCastException)
                {
                    ThrowWrongValueTypeArgument(value, ofoxdf.ryfcoj(464033));
                }
            }
        }

        void
            System.Collections.ICollection.CopyTo(System.Array array, int index)
        {
            // The array must be non-null and single-dimensional to pass these checks before the
            // _size elements are copied.
            ofovtt.rkbuok((object)array, ofoxdf.ryfcoj(464059));
            ofovtt.rkbuok(array.Rank == ofoxdg.ryfcoj(1), ofoxdf.ryfcoj(464059));
            System.Array.Copy(_items, ofoxdg.ryfcoj(0), array, index, _size);
        }

        bool
            System.Collections.ICollection.IsSynchronized
        {
            get => ofoxdg.ryfcoj(0) != 0;
        }

        object
            System.Collections.ICollection.SyncRoot
        {
            get
            {
                // CompareExchange stores the new object only while the field is still null, so
                // threads racing on first access all return the same instance.
                if (_syncRoot == null)
                {
                    System.Threading.Interlocked.CompareExchange(ref _syncRoot, new object(), null!);
                }

                return _syncRoot;
            }
        }

        public void
            Reverse() => this.Reverse(ofoxdg.ryfcoj(0), Count);

        public void
            Reverse(int index, int count)
        {
            // Only non-negative index and count are checked; the range of _items is reversed in
            // place and _version bumped.
            ofovtt.rkbuok((index < ofoxdg.ryfcoj(0) ? 1 : 0) == ofoxdg.ryfcoj(0), ofoxdf.ryfcoj(464053));
            ofovtt.rkbuok((count < ofoxdg.ryfcoj(0) ? 1 : 0) == ofoxdg.ryfcoj(0), ofoxdf.ryfcoj(464015));
            System.Array.Reverse(_items, index, count);
            _version += ofoxdg.ryfcoj(1);
        }

        public T[]
            ToArray()
        {
            var array = new T[_size];
            System.Array.Copy(_items, ofoxdg.ryfcoj(0), array, ofoxdg.ryfcoj(0), _size);
            return array;
        }

        public ReadOnlyCollection<T>
            DetachAsReadOnly()
        {
            // A full array is handed over without copying, and otherwise ToArray trims it.
            // Example: 8 elements in 8 slots reuse the same array, while 5 in 8 make a new 5-slot
            // copy. Swapping _items for the empty array keeps later changes to this list away from
            // the returned collection.
            var array = _size != _items.Length ? ToArray() : _items;
            _items = System.Array.Empty<T>();
            _size = ofoxdg.ryfcoj(0);
            _version += ofoxdg.ryfcoj(1);
            return new ofovrv<T>(array);
        }

        private void
            EnsureCapacity(int min)
        {
            var num = _items.Length;
            if (num >= min) return;
            // An empty array grows to ofoxdg.ryfcoj(8) slots; otherwise the length is multiplied
            // by ofoxdg.ryfcoj(7), and min wins if that is still smaller. The Capacity setter then
            // allocates and copies.
            var newCapacity = num == ofoxdg.ryfcoj(0) ? ofoxdg.ryfcoj(8) : num * ofoxdg.ryfcoj(7);
            if (newCapacity < min)
            {
                newCapacity = min;
            }

            Capacity = newCapacity;
        }

        private static void
            ThrowIfNullAndNullsAreIllegal(object? value, string argumentName)
        {
            if (value != null) return;
            // null is rejected only when default(T) boxes to non-null, that is, for a non-nullable
            // value type. For reference types and Nullable<T>, null passes and the later cast
            // accepts it.
            if ((object?)default(T) != null) throw new System.ArgumentException(ofovty.jvmjnh(typeof(T)), argumentName);
        }

        private static void
            ThrowWrongValueTypeArgument(object? value, string argumentName)
        {
            // A null value has no GetType, so the text from ofoxdf.ryfcoj(464009) describes it
            // instead.
            object obj = value == null ? (object)ofoxdf.ryfcoj(464009) : value.GetType();
            throw new System.ArgumentException(ofovty.jvmjnh(obj, typeof(T)), argumentName);
        }

        /// <summary>
        /// Snapshots the list's _version at creation. _index is the next slot to read:
        /// ofoxdg.ryfcoj(0) before the first MoveNext, and _size + ofoxdg.ryfcoj(1) after the end.
        /// The non-generic Current uses those values to tell the two states apart, while the
        /// generic Current returns _current without checking.
        /// </summary>
        private class Enumerator : System.Collections.Generic.IEnumerator<T>, System.Collections.IEnumerator, System.IDisposable
        {
            internal Enumerator(FastList<T> list)
            {
                _list = list;
                _version = list._version;
                _index = ofoxdg.ryfcoj(0);
                _current = default(T)!;
            }

            public T
                Current
            {
                get => _current;
            }

            public void
                Dispose() => System.GC.SuppressFinalize(this);

            object?
                System.Collections.IEnumerator.Current
            {
                get
                {
                    if (_index == ofoxdg.ryfcoj(0) || _index > _list._size) throw ofovtx.hgkhpf();
                    return _current;
                }
            }

            public bool
                MoveNext()
            {
                // Checked on every call, including the one that reaches the end, so any mutation
                // since creation throws the exception from ofovtx.hgkhpg().
                if (_version != _list._version) throw ofovtx.hgkhpg();
                if (_index < _list._size)
                {
                    _current = _list._items[_index++];
                    return ofoxdg.ryfcoj(1) != 0;
                }

                _index = _list._size + ofoxdg.ryfcoj(1);
                _current = default(T)!;
                return ofoxdg.ryfcoj(0) != 0;
            }

            void
                System.Collections.IEnumerator.Reset()
            {
                // Restarting is also refused once the list has changed.
                if (_version != _list._version) throw ofovtx.hgkhpg();
                _index = ofoxdg.ryfcoj(0);
                _current = default(T)!;
            }

            private readonly FastList<T> _list;

            private readonly int
                _version;

            private int
                _index;

            private T
                _current;
        }
    }
}
