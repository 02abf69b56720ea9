using System.Collections.Generic;

namespace IronPdf.Extensions
{
    /// <summary>
    /// A generic list with helpers for appending, reading from the end and copying.
    /// </summary>
    /// <typeparam name="T">The element type.</typeparam>
    internal sealed class ItemList<T> : List<T>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ItemList{T}"/> class.
        /// </summary>
        public ItemList()
        { }

        /// <summary>
        /// Initializes a new instance of the <see cref="ItemList{T}"/> class.
        /// </summary>
        /// <param name="capacity">The capacity of the new list.</param>
        public ItemList(int capacity) : base(capacity)
        { }

        /// <summary>
        /// Initializes a new instance of the <see cref="ItemList{T}"/> class.
        /// </summary>
        /// <param name="items">The elements to copy into the new list.</param>
        ItemList(IEnumerable<T> items) : base(items)
        { }

        /// <summary>
        /// Adds an object to the end of the list.
        /// </summary>
        /// <param name="item">The object to be added to the end of the list. The value can be
        /// <see langword="null" /> for reference types.</param>
        public void Append(T item)
        {
            // Duplicates and null are appended as given.
            this.Add(item);
        }

        /// <summary>
        /// Gets an element counted back from the end of the list.
        /// </summary>
        /// <returns>The value at that position.</returns>
        public T GetFromEnd()
        {
            // The index is Count minus the value returned by tmless.cilcdv(2). If that index falls
            // outside 0 to Count - 1, including on an empty list, the List indexer throws
            // ArgumentOutOfRangeException.
            return this[(this.Count - tmless.cilcdv(2))];
        }

        /// <summary>
        /// Creates a copy of this list.
        /// </summary>
        /// <returns>A new list holding the same elements.</returns>
        public ItemList<T> Copy()
        {
            // The new list holds the same element references, not clones of them. After the copy,
            // adding or removing items in either list does not change the other.
            return new ItemList<T>(this);
        }
    }
}
