using System.Collections.Generic;
using System.Linq;

/// <summary>
/// Container class extend List class, allow to do stack operation in List
/// </summary>
/// <typeparam name="T">generic type which can be any contents</typeparam>
internal sealed class Stack<T> : List<T>
{
    /// <summary>
    /// Constructor, which is the same as in List
    /// </summary>
    public Stack() : base()
    {

    }
    /// <summary>
    /// Constructor, which is the same as in List
    /// </summary>
    /// <param name="capacity">list size</param>
    public Stack(int capacity)
    : base(capacity)
    {
    }

    /// <summary>
    /// private constructor, used to create a copy of the stack
    /// </summary>
    /// <param name="items">generic enumerable object</param>
    private Stack(IEnumerable<T> items)
    : base(items)
    {
    }

    /// <summary>
    /// push element on stack, push item on the top of stack
    /// </summary>
    /// <param name="item">item which push on stack</param>
    public void Push(T item)
    {
        base.Add(item);
    }

    /// <summary>
    /// pop element on stack, pop item from the top of stack
    /// </summary>
    /// <returns>Return item which pop from the top of stack</returns>
    public T Pop()
    {
        int last = Count - 1;
        // The top of the stack is the end of the list, so Push and Pop stay O(1) with no shifting;
        // an empty stack makes last -1 and the indexer throws ArgumentOutOfRangeException.
        T item = base[last];
        RemoveAt(last);
        return item;
    }

    /// <summary>
    /// top element on stack, view item on the top of stack
    /// </summary>
    /// <returns>Return item which on the top of stack</returns>
    public T Peek()
    {
        // Like Pop, this throws on an empty stack instead of returning a default value.
        return base[Count - 1];
    }

    /// <summary>
    /// create a copy of the stack
    /// </summary>
    /// <returns> new stack which have same items with current </returns>
    public Stack<T> Copy()
    {
        // The copy gets its own list, so pushing or popping one never changes the other, but the
        // items themselves are shared references when T is a class.
        return new Stack<T>(this);
    }
}
