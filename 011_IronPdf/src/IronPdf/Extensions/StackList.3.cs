namespace IronPdf.Extensions
{
    /// <summary>
    /// Custom List that adds the functions Push, Peek, and Clone
    /// </summary>
    /// <typeparam name="T">Element type</typeparam>
    internal sealed class StackList<T> : System.Collections.Generic.List<T>
    {
        /// <summary>
        /// Constructor, no params
        /// </summary>
        public StackList() : base()
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="capacity">Initial Capacity</param>
        public StackList(int capacity) : base(capacity)
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="items">Values to copy into the list</param>
        private StackList(System.Collections.Generic.IEnumerable<T> items) : base(items)
        {
        }

        /// <summary>
        /// Adds an item to the List
        /// </summary>
        /// <param name="item">Item to add</param>
        public void Push(T item)
        {
            // Items go on at the end, so Peek reads relative to the most recent Push.
            this.Add(item);
        }

        /// <summary>
        /// Reads an item near the end of the list without removing it
        /// </summary>
        /// <returns>value read from the list</returns>
        public T Peek()
        {
            // The index is counted back from the end by whatever tmless.deddai(2) returns. An
            // empty list, or an offset greater than Count or not above zero, makes the indexer
            // throw ArgumentOutOfRangeException instead of returning a default.
            return this[this.Count - tmless.deddai(2)];
        }

        /// <summary>
        /// Returns a Shallow copy of the List
        /// </summary>
        /// <returns>Copied list</returns>
        public StackList<T> Clone()
        {
            // Only the slots are copied; reference-type elements stay shared with this list.
            return new StackList<T>(this);
        }
    }
}
