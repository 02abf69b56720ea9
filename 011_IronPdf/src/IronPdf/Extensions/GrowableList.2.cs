/*
 * A resizable list backed by one array, of which only the first size slots hold elements. Insert,
 * RemoveAt and Add shift or grow that array and bump version, and the nested Enumerator compares
 * that count to its snapshot to detect changes. The non-generic IList members check and cast
 * object arguments, then forward to the typed members. MoveToReadOnly hands the contents to a
 * read-only wrapper and leaves the list empty.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections;

namespace IronPdf.Extensions
{
    internal sealed partial class GrowableList<T> : IList<T>, IList
    {
        const int DefaultCapacity = 4;
        /// <summary>
        /// Backing store; slots from size up to items.Length are unused and kept at default so they
        /// hold no stale references.
        /// </summary>
        T[] items;
        int size;
        /// <summary>
        /// Changed by every mutation, including the indexer setter, so an enumerator can tell that
        /// the list changed under it.
        /// </summary>
        int version;
        object syncRoot;

        public GrowableList()
        {
            items = Array.Empty<T>();
        }

        public GrowableList(int capacity)
        {
            // The condition checked by lvmwsz.udnjmp rejects a capacity below the threshold from
            // lvmxrj.dykfqh(0).
            lvmwsz.udnjmp((capacity < lvmxrj.dykfqh(0) ? 1 : 0) == lvmxrj.dykfqh(0), lvmxri.dykfqh(506452));
            items = new T[capacity];
        }

        public GrowableList(IEnumerable<T> collection)
        {
            lvmwsz.udnjmp(collection != null, lvmxri.dykfqh(506415));

            // Fast path: a collection that knows its Count lets the array be sized exactly and
            // filled in one CopyTo.
            if (collection is ICollection<T> b)
            {
                int c = b.Count;

                items = new T[c];
                b.CopyTo(items, lvmxrj.dykfqh(0));
                size = c;

                return;
            }

            size = lvmxrj.dykfqh(0);
            items = new T[lvmxrj.dykfqh(8)];

            // Otherwise the list starts with a preallocated array, and each element goes through
            // Add, which grows the array when it fills.
            using (IEnumerator<T> d = collection.GetEnumerator())
            {
                while (d.MoveNext())
                {
                    Add(d.Current);
                }
            }
        }

        public int Capacity
        {
            get => items.Length;

            set
            {
                // Shrinking below the live element count is rejected, so no element can be cut
                // off.
                lvmwsz.udnjmp((value < size ? 1 : 0) == lvmxrj.dykfqh(0), lvmxri.dykfqh(506400));

                if (value != items.Length)
                {
                    // Reallocation copies only the live prefix; a non-positive capacity swaps in
                    // the shared empty array.
                    if (value > lvmxrj.dykfqh(0))
                    {
                        T[] b = new T[value];

                        if (size > lvmxrj.dykfqh(0))
                        {
                            Array.Copy(items, lvmxrj.dykfqh(0), b, lvmxrj.dykfqh(0), size);
                        }

                        items = b;
                    }
                    else
                    {
                        items = Array.Empty<T>();
                    }
                }
            }
        }

        public int Count
        {
            get => size;
        }

        /// <summary>
        /// The search is bounded by size so unused trailing slots never match.
        /// </summary>
        public int IndexOf(T item) => Array.IndexOf(items, item, lvmxrj.dykfqh(0), size);

        public void Insert(int index, T item)
        {
            // Index may equal size, which appends at the end.
            lvmwsz.udnjmp((index > size ? 1 : 0) == lvmxrj.dykfqh(0), lvmxri.dykfqh(506430));

            if (size == items.Length)
            {
                this.EnsureCapacity(size + lvmxrj.dykfqh(1));
            }

            // Moves the tail up to open a slot at index; an append skips the copy.
            if (index < size)
            {
                Array.Copy(items, index, items, index + lvmxrj.dykfqh(1), size - index);
            }

            items[index] = item;
            size += lvmxrj.dykfqh(1);
            version += lvmxrj.dykfqh(1);
        }

        public void RemoveAt(int index)
        {
            lvmwsz.udnjmp(index >= lvmxrj.dykfqh(0) && index < size, lvmxri.dykfqh(506420));
            // Size shrinks first, so size - index counts exactly the elements after the removed
            // slot that move down to close the gap.
            size--;

            if (index < size)
            {
                Array.Copy(items, index + lvmxrj.dykfqh(1), items, index, size - index);
            }

            // Clears the now-unused last slot so the array does not keep the removed reference
            // alive.
            items[size] = default;
            version += lvmxrj.dykfqh(1);
        }

        public T this[int index]
        {
            get
            {
                // Only the upper bound against Count is checked here.
                lvmwsz.udnjmp(index < size, lvmxri.dykfqh(506418));
                return items[index];
            }

            set
            {
                lvmwsz.udnjmp(index < size, lvmxri.dykfqh(506376));
                items[index] = value;
                version += lvmxrj.dykfqh(1);
            }
        }

        public void Add(T item)
        {
            if (size == items.Length)
            {
                this.EnsureCapacity(size + lvmxrj.dykfqh(1));
            }

            items[size++] = item;
            version += lvmxrj.dykfqh(1);
        }

        public void Clear()
        {
            if (size > lvmxrj.dykfqh(0))
            {
                // Clears just the live range; slots beyond it are already default.
                Array.Clear(items, lvmxrj.dykfqh(0), size);
                size = lvmxrj.dykfqh(0);
            }

            // Version moves even when the list was already empty.
            version += lvmxrj.dykfqh(1);
        }

        public void CopyTo(T[] array, int arrayIndex) => Array.Copy(items, lvmxrj.dykfqh(0), array, arrayIndex, size);

        bool ICollection<T>.IsReadOnly => lvmxrj.dykfqh(0) != 0;

        public bool Remove(T item)
        {
            int b = IndexOf(item);

            if (b >= lvmxrj.dykfqh(0))
            {
                RemoveAt(b);
                return lvmxrj.dykfqh(1) != 0;
            }

            return lvmxrj.dykfqh(0) != 0;
        }

        public IEnumerator<T> GetEnumerator() => new Enumerator(this);

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

        bool IList.IsReadOnly => lvmxrj.dykfqh(0) != 0;

        int IList.Add(object value)
        {
            // Null is refused up front when T cannot hold null; a value of the wrong type surfaces
            // as InvalidCastException below.
            VerifyValueType(value, lvmxri.dykfqh(506374));

            try
            {
                Add((T)value);
            }
            catch (InvalidCastException)
            {
                ThrowWrongValueType(value, lvmxri.dykfqh(506374));
            }

            // Count is read after appending, so the returned position is derived from the new
            // Count.
            return Count - lvmxrj.dykfqh(1);
        }

        /// <summary>
        /// The cast happens only when bmdptq accepts the value; otherwise the result is false, with
        /// no exception.
        /// </summary>
        bool IList.Contains(object value) => bmdptq(value) ? Contains((T)value) : lvmxrj.dykfqh(0) != 0;

        int IList.IndexOf(object value) => bmdptq(value) ? IndexOf((T)value) : -1;

        void IList.Insert(int index, object value)
        {
            VerifyValueType(value, lvmxri.dykfqh(506396));

            try
            {
                Insert(index, (T)value);
            }
            catch (InvalidCastException)
            {
                ThrowWrongValueType(value, lvmxri.dykfqh(506396));
            }
        }

        bool IList.IsFixedSize => lvmxrj.dykfqh(0) != 0;

        void IList.Remove(object value)
        {
            if (bmdptq(value))
            {
                Remove((T)value);
            }
        }

        object IList.this[int index]
        {
            get => this[index];

            set
            {
                VerifyValueType(value, lvmxri.dykfqh(506394));

                try
                {
                    this[index] = (T)value;
                }
                catch (InvalidCastException)
                {
                    ThrowWrongValueType(value, lvmxri.dykfqh(506394));
                }
            }
        }

        void ICollection.CopyTo(Array array, int index)
        {
            lvmwsz.udnjmp((object)array, lvmxri.dykfqh(506384));
            lvmwsz.udnjmp(array.Rank == lvmxrj.dykfqh(1), lvmxri.dykfqh(506384));
            // Only the live elements are copied; a destination of the wrong element type is left
            // to Array.Copy to reject.
            Array.Copy(items, lvmxrj.dykfqh(0), array, index, size);
        }

        bool ICollection.IsSynchronized => lvmxrj.dykfqh(0) != 0;

        object ICollection.SyncRoot
        {
            get
            {
                if (syncRoot == null)
                {
                    // Only the first CompareExchange stores its object, so concurrent callers all
                    // read back the same lock object.
                    System.Threading.Interlocked.CompareExchange<Object>(ref syncRoot, new Object(), null);
                }

                return syncRoot;
            }
        }

        public void ApplyToAll() => this.bmdptq(lvmxrj.dykfqh(0), Count);

        public T[] ToArray()
        {
            T[] b = new T[size];
            Array.Copy(items, lvmxrj.dykfqh(0), b, lvmxrj.dykfqh(0), size);
            return b;
        }

        public ReadOnlyCollection<T> MoveToReadOnly()
        {
            int b = size;
            int c = items.Length;
            T[] d = items;

            // When the array is exactly full it is handed over without copying; otherwise ToArray
            // trims it to size.
            if (b != c)
            {
                d = ToArray();
            }

            // The list lets go of the array and bumps version, so later changes here cannot reach
            // the returned collection, and enumerators still open on the list fail.
            items = Array.Empty<T>();
            size = lvmxrj.dykfqh(0);
            version += lvmxrj.dykfqh(1);
            return new lvmwjo<T>(d);
        }

        /// <summary>
        /// Growth starts from a fixed initial length when the array is empty, otherwise from a
        /// multiple of the current length, and is raised to min if still short.
        /// </summary>
        void EnsureCapacity(int min)
        {
            if (items.Length >= min)
            {
                return;
            }

            int b;

            if (items.Length == lvmxrj.dykfqh(0))
            {
                b = lvmxrj.dykfqh(8);
            }
            else
            {
                b = items.Length * lvmxrj.dykfqh(7);
            }

            if (b < min)
            {
                b = min;
            }

            Capacity = b;
        }

        static void VerifyValueType(object value, string b)
        {
            // Null is invalid only for value types that are not nullable, where default(T) is not
            // null.
            if (value == null && default(T) != null)
            {
                throw new ArgumentException(lvmwtf.hbujvf(typeof(T)), b);
            }
        }

        /// <summary>
        /// A null value is reported with a text key in place of a type, since it has no GetType.
        /// </summary>
        static void ThrowWrongValueType(object value, string b) => throw new ArgumentException(lvmwtf.hbujvf(value == null ? (object)lvmxri.dykfqh(506594) : value.GetType(), typeof(T)), b);

        private class Enumerator : IEnumerator<T>, IEnumerator
        {
            readonly GrowableList<T> list;
            /// <summary>
            /// Snapshot of the list's version when this enumerator was created.
            /// </summary>
            readonly int version;
            /// <summary>
            /// Zero before the first MoveNext; after the end it is set past list.size, which the
            /// non-generic Current uses to tell that no element is current.
            /// </summary>
            int index;
            T current;

            internal Enumerator(GrowableList<T> owner)
            {
                list = owner;
                index = lvmxrj.dykfqh(0);
                version = owner.version;
                current = default;
            }

            public T Current
            {
                get => current;
            }

            public void Dispose() => GC.SuppressFinalize(this);

            object IEnumerator.Current
            {
                get
                {
                    // Unlike the generic Current, this property throws before the first MoveNext
                    // and after enumeration ends.
                    if (index == 0 || index > list.size)
                    {
                        throw lvmwtb.nvbhjp();
                    }

                    return current;
                }
            }

            public bool MoveNext()
            {
                // Any mutation since creation makes this comparison fail, and MoveNext throws
                // instead of reading a shifted array.
                if (version == list.version)
                {
                    if (index < list.size)
                    {
                        current = list.items[index++];
                        return lvmxrj.dykfqh(1) != 0;
                    }

                    index = list.size + lvmxrj.dykfqh(1);
                    current = default;
                    return lvmxrj.dykfqh(0) != 0;
                }

                throw lvmwtb.nvbhjq();
            }

            void IEnumerator.Reset()
            {
                // Reset is refused once the list has changed, and otherwise rewinds to the initial
                // state.
                if (version != list.version)
                {
                    throw lvmwtb.nvbhjq();
                }

                index = lvmxrj.dykfqh(0);
                current = default;
            }
        }
    }
}
