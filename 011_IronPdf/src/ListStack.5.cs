using System.Collections.Generic;

/// <summary>
/// A stack with indexer into contents
/// </summary>
/// <typeparam name="T_ELEMENT">The internal element type</typeparam>
internal sealed class ListStack<T_ELEMENT> : List<T_ELEMENT>
{
    /// <summary>
    /// Construct a new instance
    /// </summary>
    public ListStack()
        : base()
    {
    }
    /// <summary>
    /// Construct a new instance with prepared capacity
    /// </summary>
    /// <param name="capacity">The initial capacity</param>
    public ListStack(int capacity)
        : base(capacity)
    {
    }

    /// <summary>
    /// Construct a new instance with an existing set
    /// </summary>
    /// <param name="collection">The set of items to add</param>
    private ListStack(IEnumerable<T_ELEMENT> collection)
        : base(collection)
    {
    }
    /// <summary>
    /// Push an item onto the stack
    /// </summary>
    /// <param name="item">The item to add</param>
    public void Push(T_ELEMENT item)
    {
        Add(item);
    }
    /// <summary>
    /// Pop an item from the stack
    /// </summary>
    /// <returns>The item popped from the stack</returns>
    public T_ELEMENT Pop()
    {
        // The top of the stack is the last list element, so index 0 is the bottom and this[Count -
        // 1] is the most recent push. On an empty stack Count - 1 is -1 and the indexer throws
        // ArgumentOutOfRangeException.
        var i = Count - 1;
        var r = this[i];
        // Removing the last element shifts nothing, so popping costs constant time.
        RemoveAt(i);
        return r;
    }
    /// <summary>
    /// Peek for the topmost item on the stack
    /// </summary>
    /// <returns>The item from the stack without removing it</returns>
    public T_ELEMENT Peek()
    {
        return this[Count - 1];
    }
    /// <summary>
    /// Return a copy of the stack
    /// </summary>
    /// <returns>A copy of the stack</returns>
    public ListStack<T_ELEMENT> Duplicate()
    {
        // Only the list is new; reference-type items are shared with the original stack.
        return new ListStack<T_ELEMENT>(this);
    }
}
