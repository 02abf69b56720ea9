/*
 * Read-only list that holds exactly one item. It implements the non-generic and generic list
 * interfaces explicitly, so its members are reachable only through an interface reference. Every
 * mutator throws NotSupportedException. Indexed reads go through GetItem, and both GetEnumerator
 * members return a nested enumerator that yields the item once.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Iron.Pdf.Extensions;

internal sealed class SingleItemList<TItem> : IList, IList<TItem>, IReadOnlyList<TItem>
{
    private readonly TItem _item;

    public SingleItemList(TItem item) => _item = item;

    IEnumerator IEnumerable.GetEnumerator() => new SingleItemEnumerator(_item);

    /// <summary>
    /// Count is fixed at 1 on all three count interfaces.
    /// </summary>
    int ICollection.Count => 0x1;

    bool ICollection.IsSynchronized => true;

    object ICollection.SyncRoot => this;

    /// <summary>
    /// Writes only array[index]; a bad index or an incompatible element type makes SetValue throw.
    /// </summary>
    void ICollection.CopyTo(Array array, int index) => array.SetValue(_item, index);

    object IList.this[int index] { get => GetItem(index); set => throw ReadOnlyError(); }

    bool IList.IsFixedSize => true;

    bool IList.IsReadOnly => true;

    int IList.Add(object value) => throw ReadOnlyError();

    void IList.Clear() => throw ReadOnlyError();

    /// <summary>
    /// The cast throws InvalidCastException when value is not a TItem. For a value-type TItem, a
    /// null value also throws.
    /// </summary>
    bool IList.Contains(object value) => EqualityComparer<TItem>.Default.Equals(_item, (TItem)value);

    /// <summary>
    /// Returns 0 on a match and -1 otherwise, with the same cast rule as Contains.
    /// </summary>
    int IList.IndexOf(object value) => EqualityComparer<TItem>.Default.Equals(_item, (TItem)value) ? 0x0 : -0x1;

    void IList.Insert(int index, object value) => throw ReadOnlyError();

    void IList.Remove(object value) => throw ReadOnlyError();

    void IList.RemoveAt(int index) => throw ReadOnlyError();

    IEnumerator<TItem> IEnumerable<TItem>.GetEnumerator() => new SingleItemEnumerator(_item);

    int IReadOnlyCollection<TItem>.Count => 0x1;

    TItem IReadOnlyList<TItem>.this[int index] => GetItem(index);

    int ICollection<TItem>.Count => 0x1;

    bool ICollection<TItem>.IsReadOnly => true;

    void ICollection<TItem>.Add(TItem item) => throw ReadOnlyError();

    void ICollection<TItem>.Clear() => throw ReadOnlyError();

    bool ICollection<TItem>.Contains(TItem item) => EqualityComparer<TItem>.Default.Equals(_item, item);

    /// <summary>
    /// An out-of-bounds arrayIndex throws IndexOutOfRangeException.
    /// </summary>
    void ICollection<TItem>.CopyTo(TItem[] array, int arrayIndex) => array[arrayIndex] = _item;

    bool ICollection<TItem>.Remove(TItem item) => throw ReadOnlyError();

    TItem IList<TItem>.this[int index] { get => GetItem(index); set => throw ReadOnlyError(); }

    int IList<TItem>.IndexOf(TItem item) => EqualityComparer<TItem>.Default.Equals(_item, item) ? 0x0 : -0x1;

    void IList<TItem>.Insert(int index, TItem item) => throw ReadOnlyError();

    void IList<TItem>.RemoveAt(int index) => throw ReadOnlyError();

    private TItem GetItem(int index)
    {
        // Only index 0 is valid.
        if (index != 0) throw new IndexOutOfRangeException();
        return _item;
    }

    private static NotSupportedException ReadOnlyError() => new NotSupportedException();

    sealed class SingleItemEnumerator : IEnumerator, IEnumerator<TItem>
    {
        private readonly TItem _item;
        private bool _moveNextCalled;

        public SingleItemEnumerator(TItem item) => _item = item;

        object IEnumerator.Current => _item;

        TItem IEnumerator<TItem>.Current => _item;

        /// <summary>
        /// The first call sets the flag and returns true. Later calls return false until Reset.
        /// Current returns the item at any position, even before MoveNext.
        /// </summary>
        bool IEnumerator.MoveNext() => !_moveNextCalled && (_moveNextCalled = true);

        void IEnumerator.Reset() => _moveNextCalled = false;

        void IDisposable.Dispose() { }
    }
}
