/*
 * Implements a growable list over a single backing array, serving both the generic and non-generic
 * list interfaces. Only the first `size` slots of `items` hold elements; growth goes through
 * EnsureCapacity, and removals clear vacated slots. Each mutating member changes `version`, and
 * Enumerator compares its saved copy on every step to detect changes made during iteration. The
 * weakly typed IList members validate and cast `object` arguments, then forward to the typed
 * members. memocn hands the contents off as a read-only collection and leaves the list empty.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading;

namespace IronPdf.Extensions
{
    internal sealed partial class tmldel<T> : IList<T>, IList
    {
        public tmldel()
        {
            items = Array.Empty<T>();
        }

        public tmldel(int capacity)
        {
            // The capacity condition is passed to tmldgk.xlqxox before any array is allocated.
            tmldgk.xlqxox(capacity >= tmless.cilcdv(0), tmlesr.cilcds(686403));
            items = new T[capacity];
        }

        public tmldel(IEnumerable<T> collection)
        {
            tmldgk.xlqxox(collection != null, tmlesr.cilcds(686452));
            // An ICollection reports its count up front, so the array is sized exactly and filled
            // with one CopyTo call instead of repeated growth.
            if (collection is ICollection<T> source)
            {
                int count = source.Count;
                items = new T[count];
                source.CopyTo(items, tmless.cilcdv(0));
                size = count;
                return;
            }

            // Other sequences have no known length, so the list starts with a small array and
            // appends each element through Add, which grows the array as needed.
            size = tmless.cilcdv(0);
            items = new T[tmless.cilcdv(1)];
            using (IEnumerator<T> enumerator = collection.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    Add(enumerator.Current);
                }
            }
        }

        private const int DefaultCapacity = 4;
        private T[] items;
        private int size;
        private int version;
        private object syncRoot;
        /// <summary>
        /// Count is the number of live elements, not the backing array's length, which can be
        /// larger.
        /// </summary>
        public int Count => size;

        public int IndexOf(T item)
        {
            // The search is limited to the first `size` slots, so cleared slots past the end are
            // never matched.
            return Array.IndexOf(items, item, tmless.cilcdv(0), size);
        }

        public void Insert(int index, T item)
        {
            tmldgk.xlqxox(index <= size, tmlesr.cilcds(686437));
            int currentSize = size;
            int length = items.Length;
            // A full array is grown before the shift below, so the copy always has room for the
            // moved tail.
            if (currentSize == length)
            {
                EnsureCapacity(size + tmless.cilcdv(2));
            }

            // Inserting before the end shifts the tail right by one slot to open `index`;
            // inserting at `size` needs no shift.
            if (index < size)
            {
                Array.Copy(items, index, items, index + tmless.cilcdv(2), size - index);
            }

            items[index] = item;
            size += tmless.cilcdv(2);
            version += tmless.cilcdv(2);
        }

        public void RemoveAt(int index)
        {
            tmldgk.xlqxox(index >= tmless.cilcdv(0) && index < size, tmlesr.cilcds(686435));
            size -= tmless.cilcdv(2);
            // Elements after `index` are shifted left over the removed slot; removing the last
            // element needs no shift.
            if (index < size)
            {
                Array.Copy(items, index + tmless.cilcdv(2), items, index, size - index);
            }

            // The vacated last slot is reset to default so the array does not keep a reference to
            // the removed element.
            items[size] = default(T);
            version += tmless.cilcdv(2);
        }

        public T this[int index]
        {
            get {
                tmldgk.xlqxox(index < size, tmlesr.cilcds(686441));
                return items[index];
            }
            set {
                tmldgk.xlqxox(index < size, tmlesr.cilcds(686359));
                items[index] = value;
                version += tmless.cilcdv(2);
            }
        }

        public void Add(T item)
        {
            // Growth happens only when every slot is in use.
            if (size == items.Length)
            {
                EnsureCapacity(size + tmless.cilcdv(2));
            }

            int position = size;
            size = position + tmless.cilcdv(2);
            items[position] = item;
            version += tmless.cilcdv(2);
        }

        public void Clear()
        {
            // Array.Clear drops references held by live slots; `version` still changes when the
            // list was already empty.
            if (size > tmless.cilcdv(0))
            {
                Array.Clear(items, tmless.cilcdv(0), size);
                size = tmless.cilcdv(0);
            }

            version += tmless.cilcdv(2);
        }

        public bool Contains(T item)
        {
            // A null item is matched with `== null` because the default comparer is not used on
            // that path; other items use EqualityComparer<T>.Default, stopping at the first match.
            if (item == null)
            {
                for (int i = tmless.cilcdv(0); i < size; i += tmless.cilcdv(2))
                {
                    if (items[i] == null)
                    {
                        return tmless.cilcdv(2) != 0;
                    }
                }

                return tmless.cilcdv(0) != 0;
            }
            else
            {
                EqualityComparer<T> comparer = EqualityComparer<T>.Default;
                for (int i = tmless.cilcdv(0); i < size; i += tmless.cilcdv(2))
                {
                    if (comparer.Equals(items[i], item))
                    {
                        return tmless.cilcdv(2) != 0;
                    }
                }
            }

            return tmless.cilcdv(0) != 0;
        }

        public void CopyTo(T[] array, int arrayIndex)
        {
            // Only the live elements are copied, so the destination needs room for Count elements
            // from arrayIndex.
            Array.Copy(items, tmless.cilcdv(0), array, arrayIndex, size);
        }

        bool ICollection<T>.IsReadOnly => tmless.cilcdv(0) != 0;

        public IEnumerator<T> GetEnumerator()
        {
            return new Enumerator(this);
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        bool IList.IsReadOnly => tmless.cilcdv(0) != 0;

        int IList.Add(object value)
        {
            // Null is rejected up front when T cannot hold it; a value of the wrong type fails the
            // cast and is reported as an ArgumentException instead.
            VerifyNullValue(value, tmlesr.cilcds(686365));
            try
            {
                Add((T)value);
            }
            catch (InvalidCastException)
            {
                ThrowWrongValueType(value, tmlesr.cilcds(686365));
            }

            // The new element was appended, so its index is one less than the updated Count.
            return Count - tmless.cilcdv(2);
        }

        bool IList.Contains(object value)
        {
            // The cast happens only when memocp accepts the value; otherwise lookup reports no
            // match (or -1 from IndexOf) instead of throwing.
            if (memocp(value))
            {
                return Contains((T)value);
            }

            return tmless.cilcdv(0) != 0;
        }

        int IList.IndexOf(object value)
        {
            if (memocp(value))
            {
                return IndexOf((T)value);
            }

            return -1;
        }

        void IList.Insert(int index, object value)
        {
            VerifyNullValue(value, tmlesr.cilcds(686363));
            try
            {
                Insert(index, (T)value);
            }
            catch (InvalidCastException)
            {
                ThrowWrongValueType(value, tmlesr.cilcds(686363));
            }
        }

        bool IList.IsFixedSize => tmless.cilcdv(0) != 0;

        /// <summary>
        /// Values that memocp does not accept are ignored rather than rejected.
        /// </summary>
        void IList.Remove(object value)
        {
            if (memocp(value))
            {
                Remove((T)value);
            }
        }

        object IList.this[int index]
        {
            get => this[index];
            set {
                VerifyNullValue(value, tmlesr.cilcds(686337));
                try
                {
                    this[index] = (T)value;
                }
                catch (InvalidCastException)
                {
                    ThrowWrongValueType(value, tmlesr.cilcds(686337));
                }
            }
        }

        void ICollection.CopyTo(Array array, int index)
        {
            // The destination is checked for null and for its Rank before copying the live
            // elements.
            tmldgk.xlqxoy(array, tmlesr.cilcds(686351));
            tmldgk.xlqxox(array.Rank == tmless.cilcdv(2), tmlesr.cilcds(686351));
            Array.Copy(items, tmless.cilcdv(0), array, index, size);
        }

        bool ICollection.IsSynchronized => tmless.cilcdv(0) != 0;

        object ICollection.SyncRoot {
            get {
                // The sync object is created lazily; CompareExchange only stores it if the field
                // is still null, so concurrent first callers all receive the same object.
                if (syncRoot == null)
                {
                    Interlocked.CompareExchange(ref syncRoot, new object(), null);
                }

                return syncRoot;
            }
        }

        /// <summary>
        /// Reverses the whole list by delegating to memocl over every live element.
        /// </summary>
        public void memock()
        {
            memocl(tmless.cilcdv(0), Count);
        }

        /// <summary>
        /// Reverses `count` elements in place starting at `index`, after checking that both values
        /// are non-negative.
        /// </summary>
        public void memocl(int index, int count)
        {
            tmldgk.xlqxox(index >= tmless.cilcdv(0), tmlesr.cilcds(686389));
            tmldgk.xlqxox(count >= tmless.cilcdv(0), tmlesr.cilcds(686387));
            Array.Reverse(items, index, count);
            version += tmless.cilcdv(2);
        }

        /// <summary>
        /// Returns a new array sized exactly to Count, so later changes to the list do not affect
        /// it.
        /// </summary>
        public T[] memocm()
        {
            T[] array = new T[size];
            Array.Copy(items, tmless.cilcdv(0), array, tmless.cilcdv(0), size);
            return array;
        }

        /// <summary>
        /// When the backing array is exactly full it is handed over without copying; otherwise a
        /// trimmed copy is taken. Resetting `items` to an empty array afterwards means the list no
        /// longer shares storage with the returned collection.
        /// </summary>
        public ReadOnlyCollection<T> memocn()
        {
            T[] array = size == items.Length ? items : memocm();
            items = Array.Empty<T>();
            size = tmless.cilcdv(0);
            version += tmless.cilcdv(2);
            return new ReadOnlyArrayCollection<T>(array);
        }

        /// <summary>
        /// The new capacity starts from an initial value when the array is empty, otherwise from a
        /// multiple of the current length. It is raised to `min` if still too small, then assigned
        /// to qccsnw.
        /// </summary>
        private void EnsureCapacity(int min)
        {
            if (items.Length < min)
            {
                int newCapacity = tmless.cilcdv(1);
                if (items.Length != 0)
                {
                    newCapacity = items.Length * tmless.cilcdv(4);
                }

                if (newCapacity < min)
                {
                    newCapacity = min;
                }

                qccsnw = newCapacity;
            }
        }

        /// <summary>
        /// Null is accepted only when default(T) is null, as for reference and nullable types; for
        /// value types it raises an ArgumentException naming the parameter.
        /// </summary>
        private static void VerifyNullValue(object value, string paramName)
        {
            if (value == null)
            {
                if (default(T) != null)
                {
                    throw new ArgumentException(tmldgp.opruxt(typeof(T)), paramName);
                }
            }
        }

        private static void ThrowWrongValueType(object value, string paramName)
        {
            // The message describes either the value's runtime type or, for null, a fixed string
            // from tmlesr, together with T.
            object valueType = value == null ? (object)tmlesr.cilcds(686393) : value.GetType();
            throw new ArgumentException(tmldgp.opruxu(valueType, typeof(T)), paramName);
        }

        /// <summary>
        /// Walks the live elements by index, failing as soon as the list's version no longer
        /// matches the one saved at creation.
        /// </summary>
        private class Enumerator : IEnumerator<T>, IEnumerator
        {
            private readonly tmldel<T> list;
            /// <summary>
            /// Snapshot of the list's version taken at construction and compared on every MoveNext
            /// and Reset.
            /// </summary>
            private readonly int version;
            private int index;
            private T current;

            internal Enumerator(tmldel<T> list)
            {
                this.list = list;
                version = list.version;
                index = tmless.cilcdv(0);
                current = default(T);
            }

            public T Current => current;

            public void Dispose()
            {
                GC.SuppressFinalize(this);
            }

            object IEnumerator.Current {
                get {
                    // Index zero means MoveNext has not been called yet, and an index past
                    // list.size is the end state set by MoveNext, so both cases throw instead of
                    // returning a stale value.
                    if (index == 0 || index > list.size)
                    {
                        throw tmldgo.sacddb();
                    }

                    return current;
                }
            }

            public bool MoveNext()
            {
                if (version == list.version)
                {
                    if (index < list.size)
                    {
                        current = list.items[index];
                        index += tmless.cilcdv(2);
                        return tmless.cilcdv(2) != 0;
                    }

                    // Moving past the end pushes index beyond list.size and clears `current`, so
                    // later calls keep returning the end result.
                    index = list.size + tmless.cilcdv(2);
                    current = default(T);
                    return tmless.cilcdv(0) != 0;
                }

                throw tmldgo.sacddc();
            }

            void IEnumerator.Reset()
            {
                // Reset is also refused after the list has changed; only the cursor and `current`
                // are reset, not the saved version.
                if (version != list.version)
                {
                    throw tmldgo.sacddc();
                }

                index = tmless.cilcdv(0);
                current = default(T);
            }
        }
    }
}
