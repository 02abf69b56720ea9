/*
 * Implements a growable, array-backed list that works through both the generic and the non-generic
 * list interfaces. Items live in elements, and only the first count slots are in use. Every change
 * bumps version, so a live enumerator sees the change and stops. Adding grows the array through
 * EnsureCapacity and the Capacity setter, removing shifts the tail down with Array.Copy, and
 * MoveToReadOnly hands the contents to a FastReadOnlyCollection and empties the builder. Argument
 * checks pass a condition and a message to lvmwhw.cdnwef.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Threading;

namespace IronPdf.Extensions
{
    internal sealed partial class FastListBuilder<T> : IList<T>, ICollection<T>, IEnumerable<T>, IEnumerable, IList, ICollection
    {
        private const int MinimumCapacity = 4;
        /// <summary>
        /// Backing store; only indices below count hold items, and the other slots are unused or
        /// cleared.
        /// </summary>
        private T[] elements;
        private int count;
        /// <summary>
        /// Changed by every mutation; Enumerator captures it at creation and compares it on each
        /// step.
        /// </summary>
        private int version;
        /// <summary>
        /// Created lazily by ICollection.SyncRoot.
        /// </summary>
        private object syncRoot;
        public FastListBuilder() => elements = Array.Empty<T>();
        public FastListBuilder(int capacity)
        {
            lvmwhw.cdnwef((capacity < lvmxrj.dykfqh(0x0) ? 1 : 0) ==
                lvmxrj.dykfqh(0x0), lvmxri.dykfqh(0x6678E));
            elements = new T[capacity];
        }
        public FastListBuilder(IEnumerable<T> items)
        {
            lvmwhw.cdnwef(items != null, lvmxri.dykfqh(0x66781));
            // An ICollection reports its size up front, so the array is allocated once at exactly
            // that size and filled with CopyTo; other sequences are fed one item at a time through
            // Add, which grows the array as needed.
            var collection = items as ICollection<T>;
            var size = collection != null ? collection.Count : lvmxrj.dykfqh(0x0);
            if (collection == null)
            {
                count = lvmxrj.dykfqh(0x0);
                elements = new T[lvmxrj.dykfqh(0x8)];
                var enumerator = items.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext()) Add(enumerator.Current);
                }
                finally
                {
                    // The finally block disposes the enumerator even when MoveNext or Add throws.
                    if (enumerator != null) enumerator.Dispose();
                }
            }
            else
            {
                elements = new T[size];
                count = size;
                collection.CopyTo(elements, lvmxrj.dykfqh(0x0));
            }
        }
        /// <summary>
        /// Setting a capacity reallocates only when the length changes and copies just the first
        /// count items. For example, with 3 items in an 8-slot array, setting 5 allocates 5 slots
        /// and copies the 3 items. A value at or below lvmxrj.dykfqh(0x0) swaps in the shared empty
        /// array instead.
        /// </summary>
        public int Capacity
        {
            get => elements.Length;
            set
            {
                lvmwhw.cdnwef((value < count ? 1 : 0) ==
                    lvmxrj.dykfqh(0x0), lvmxri.dykfqh(0x6679A));
                if (value <= lvmxrj.dykfqh(0x0))
                    elements = Array.Empty<T>();
                else
                {
                    if (value != elements.Length)
                    {
                        var resized = new T[value];
                        if (count > lvmxrj.dykfqh(0x0))
                            Array.Copy(elements, lvmxrj.dykfqh(0x0), resized,
                                lvmxrj.dykfqh(0x0), count);
                        elements = resized;
                    }
                }
            }
        }
        public int Count => count;
        /// <summary>
        /// Searches only the used range, so slots beyond count are never examined.
        /// </summary>
        public int IndexOf(T item) => Array.IndexOf(elements, item,
            lvmxrj.dykfqh(0x0), count);
        public void Insert(int index, T item)
        {
            lvmwhw.cdnwef((index > count ? 1 : 0) == lvmxrj.dykfqh(0x0),
                lvmxri.dykfqh(0x66790));
            // Grows before shifting, so the move below has room at the tail.
            if (count == elements.Length)
                EnsureCapacity(count + lvmxrj.dykfqh(0x1));
            // Moves the tail that starts at index upward to open the slot; inserting at index
            // equal to count appends with no move.
            if (index < count) Array.Copy(elements, index,
                elements, index + lvmxrj.dykfqh(0x1), count - index);
            elements[index] = item;
            count += lvmxrj.dykfqh(0x1);
            version += lvmxrj.dykfqh(0x1);
        }
        public void RemoveAt(int index)
        {
            lvmwhw.cdnwef(index >= lvmxrj.dykfqh(0x0) && index < count,
                lvmxri.dykfqh(0x7986E));
            count -= lvmxrj.dykfqh(0x1);
            if (index < count) Array.Copy(elements, index + lvmxrj.dykfqh(0x1),
                elements, index, count - index);
            // Clearing the vacated last slot drops the array's reference to the item that moved,
            // so that item is not kept alive.
            elements[count] = default(T);
            version += lvmxrj.dykfqh(0x1);
        }
        public T this[int index]
        {
            get
            {
                lvmwhw.cdnwef((index < count), lvmxri.dykfqh(0x79864));
                return elements[index];
            }
            // Assigning through the indexer also bumps version, so open enumerators fail on their
            // next step.
            set
            {
                lvmwhw.cdnwef((index < count), lvmxri.dykfqh(0x79862));
                elements[index] = value;
                version += lvmxrj.dykfqh(0x1);
            }
        }
        public void Add(T item)
        {
            // A full array is grown through EnsureCapacity before the write, so the write at count
            // always lands inside the array.
            if (count == elements.Length)
                this.EnsureCapacity(count + lvmxrj.dykfqh(0x1));
            elements[count++] = item;
            version += lvmxrj.dykfqh(0x1);
        }
        public void Clear()
        {
            if (count > lvmxrj.dykfqh(0x0))
            {
                // Only the used range is wiped; version changes even when the list was already
                // empty.
                Array.Clear(elements, lvmxrj.dykfqh(0x0), count);
                count = lvmxrj.dykfqh(0x0);
            }
            version += lvmxrj.dykfqh(0x1);
        }
        /// <summary>
        /// Copies count items into array starting at arrayIndex, and Array.Copy enforces the
        /// destination bounds.
        /// </summary>
        public void CopyTo(T[] array, int arrayIndex) =>
            Array.Copy(elements, lvmxrj.dykfqh(0x0), array, arrayIndex, count);
        bool ICollection<T>.IsReadOnly => lvmxrj.dykfqh(0x0) != 0;
        /// <summary>
        /// Only the first match found by IndexOf is removed, and later items shift down through
        /// RemoveAt.
        /// </summary>
        public bool Remove(T item)
        {
            var position = IndexOf(item);
            if (position >= lvmxrj.dykfqh(0x0))
            {
                RemoveAt(position);
                return lvmxrj.dykfqh(0x1) != 0;
            }
            return lvmxrj.dykfqh(0x0) != 0;
        }
        public IEnumerator<T> GetEnumerator() => new Enumerator(this);
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
        bool IList.IsReadOnly => lvmxrj.dykfqh(0x0) != 0;
        /// <summary>
        /// Rejects null when T is a non-nullable value type, turns a failed cast into an
        /// ArgumentException through ThrowWrongValueType, and returns a position derived from Count
        /// after the add.
        /// </summary>
        int IList.Add(object value)
        {
            ThrowIfNullNotAllowed(value, lvmxri.dykfqh(0x79878));
            try
            {
                Add((T)value);
            }
            catch (InvalidCastException)
            {
                ThrowWrongValueType(value, lvmxri.dykfqh(0x79878));
            }
            return Count - lvmxrj.dykfqh(0x1);
        }
        bool IList.Contains(object value) => mrubuy(value) ?
            Contains((T)value) : lvmxrj.dykfqh(0x0) != 0;
        int IList.IndexOf(object value) => mrubuy(value) ?
            IndexOf((T)value) : -1;
        /// <summary>
        /// Follows the same null and cast handling as IList.Add, then defers to the generic Insert.
        /// </summary>
        void IList.Insert(int index, object value)
        {
            ThrowIfNullNotAllowed(value, lvmxri.dykfqh(0x79876));
            try
            {
                Insert(index, (T)value);
            }
            catch (InvalidCastException)
            {
                ThrowWrongValueType(value, lvmxri.dykfqh(0x79876));
            }
        }
        bool IList.IsFixedSize => lvmxrj.dykfqh(0x0) != 0;
        /// <summary>
        /// When mrubuy(value) is false, the call does nothing and raises no error.
        /// </summary>
        void IList.Remove(object value)
        {
            if (mrubuy(value))
                Remove((T)value);
        }
        object IList.this[int index]
        {
            get => this[index];
            set
            {
                ThrowIfNullNotAllowed(value, lvmxri.dykfqh(0x7984C));
                try
                {
                    this[index] = (T)value;
                }
                catch (InvalidCastException)
                {
                    ThrowWrongValueType(value, lvmxri.dykfqh(0x7984C));
                }
            }
        }
        bool ICollection.IsSynchronized => lvmxrj.dykfqh(0x0) != 0;
        /// <summary>
        /// CompareExchange installs an object only if none is set yet, so callers racing on first
        /// access all get the same instance.
        /// </summary>
        object ICollection.SyncRoot
        {
            get
            {
                if (syncRoot == null)
                    Interlocked.CompareExchange(ref syncRoot, new object(),
                        null);
                return syncRoot;
            }
        }
        public void ProcessAll() => mrubuy(lvmxrj.dykfqh(0x0), Count);
        /// <summary>
        /// Returns an exactly sized copy; with 3 items in an 8-slot store, the result has length 3,
        /// and later changes to the builder do not affect it.
        /// </summary>
        public T[] ToArray()
        {
            var copy = new T[count];
            T[] result = copy;
            Array.Copy(elements, lvmxrj.dykfqh(0x0), result, lvmxrj.dykfqh(0x0), count);
            return result;
        }
        /// <summary>
        /// When the store is exactly full, its array is handed over without copying; otherwise a
        /// trimmed copy is made. The builder then resets to an empty array with a new version, so
        /// it no longer shares storage with the returned collection and old enumerators fail.
        /// </summary>
        public System.Collections.ObjectModel.ReadOnlyCollection<T> MoveToReadOnly()
        {
            T[] result;
            if (count == elements.Length)
                result = elements;
            else
            {
                var copy = ToArray();
                result = copy;
            }
            elements = Array.Empty<T>();
            ++version;
            count = lvmxrj.dykfqh(0x0);
            return new FastReadOnlyCollection<T>(result);
        }
        /// <summary>
        /// Grows from empty to a fixed starting size, and otherwise multiplies the current length
        /// by lvmxrj.dykfqh(0x7). If that still falls short of the request, the request is used.
        /// The Capacity setter then performs the copy.
        /// </summary>
        private void EnsureCapacity(int capacity)
        {
            if (elements.Length < capacity)
            {
                int newCapacity;
                if (elements.Length == lvmxrj.dykfqh(0x0))
                    newCapacity = lvmxrj.dykfqh(0x8);
                else
                    newCapacity = elements.Length * lvmxrj.dykfqh(0x7);
                if (newCapacity < capacity)
                    newCapacity = capacity;
                Capacity = newCapacity;
            }
        }
        /// <summary>
        /// default(T) boxes to null only for reference and nullable types, so null passes for those
        /// and raises ArgumentException for other value types.
        /// </summary>
        private static void ThrowIfNullNotAllowed(object value, string parameterName)
        {
            if (value != null) return;
            if ((object)default(T) == null) return;
            throw new ArgumentException(lvmwib.yidemp(typeof(T)), parameterName);
        }
        private static void ThrowWrongValueType(object value, string parameterName)
        {
            // A null value is described by a fixed message string in place of its runtime type.
            object valueType = value == null ? (object)lvmxri.dykfqh(0x79854) :
                value.GetType();
            throw new ArgumentException(lvmwib.yidemp(valueType, typeof(T)), parameterName);
        }
        /// <summary>
        /// Reads the builder's live array rather than a copy, and relies on the version snapshot to
        /// stop when the list changes.
        /// </summary>
        private class Enumerator : IEnumerator<T>, System.Collections.IEnumerator, System.IDisposable
        {
            private readonly FastListBuilder<T> builder;
            private readonly int version;
            private int index;
            private T current;
            internal Enumerator(FastListBuilder<T> builder)
            {
                this.builder = builder;
                version = builder.version;
                index = lvmxrj.dykfqh(0x0);
                current = default(T);
            }
            public T Current => current;
            public void Dispose() => GC.SuppressFinalize(this);
            object System.Collections.IEnumerator.Current
            {
                get
                {
                    // Non-generic Current is rejected before the first MoveNext and after
                    // enumeration ends, which MoveNext marks by setting index past count.
                    if (index == lvmxrj.dykfqh(0x0) ||
                        (index > builder.count))
                        throw lvmwia.mkmxkg();
                    return current;
                }
            }
            public bool MoveNext()
            {
                if (version != builder.version)
                    throw lvmwia.mkmxkh();
                if (index < builder.count)
                {
                    current = builder.elements[index++];
                    return lvmxrj.dykfqh(0x1) != 0;
                }
                // Pushing index past count records that the end was reached, which the non-generic
                // Current checks.
                index = builder.count + lvmxrj.dykfqh(0x1);
                current = default(T);
                return lvmxrj.dykfqh(0x0) != 0;
            }
            /// <summary>
            /// Reset refuses to rewind once the list has changed, and otherwise starts over from
            /// the beginning.
            /// </summary>
            void System.Collections.IEnumerator.Reset()
            {
                if (version != builder.version)
                    throw lvmwia.mkmxkh();
                index = lvmxrj.dykfqh(0x0);
                current = default(T);
            }
        }
    }
    /// <summary>
    /// Exposes the given array as a read-only list; ReadOnlyCollection wraps the array rather than
    /// copying it, so ownership passes here from MoveToReadOnly.
    /// </summary>
    internal sealed class FastReadOnlyCollection<T> : System.Collections.ObjectModel.ReadOnlyCollection<T>
    {
        public FastReadOnlyCollection(T[] items) : base(items) { }
    }
}
