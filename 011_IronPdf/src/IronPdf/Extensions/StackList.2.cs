using System.Collections.Generic;

namespace IronPdf.Extensions
{
    /// <summary>
    /// List with helpers for adding, reading the last item and copying.
    /// </summary>
    /// <typeparam name="T">The item type.</typeparam>
    sealed class StackList<T> : List<T>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="StackList{T}"/> class.
        /// </summary>
        public StackList()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="StackList{T}"/> class.
        /// </summary>
        /// <param name="capacity">The capacity.</param>
        public StackList(int capacity)
            : base(capacity)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="StackList{T}"/> class.
        /// </summary>
        /// <param name="collection">The collection.</param>
        private StackList(IEnumerable<T> collection)
            : base(collection)
        {
        }

        /// <summary>
        /// Adds the specified object.
        /// </summary>
        /// <param name="item">The object.</param>
        public void Push(T item)
        {
            // Items are appended at the end, so Peek reads relative to the most recent Push.
            Add(item);
        }

        /// <summary>
        /// Takes the last.
        /// </summary>
        /// <returns></returns>
        public T Peek()
        {
            // The index is Count minus the value returned by esyylg.vnctql(2). Any index that
            // falls outside 0 to Count - 1, including on an empty list, makes the indexer throw
            // ArgumentOutOfRangeException instead of returning a default.
            return this[Count - esyylg.vnctql(2)];
        }

        /// <summary>
        /// Creates a copy of this list.
        /// </summary>
        /// <returns></returns>
        public StackList<T> Clone()
        {
            // Only the list is copied. Reference-type items are shared with the original, so
            // changing an item shows in both lists.
            return new StackList<T>(this);
        }
    }
}
