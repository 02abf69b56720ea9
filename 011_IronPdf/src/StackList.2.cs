/*
 * Implements a stack over List<T> whose last element is the top, so Push and Pop work at the
 * list's end.
 */
using System.Collections.Generic;

internal sealed class StackList<T> : System.Collections.Generic.List<T>
{
    public StackList()
    {
    }

    public StackList(int capacity) : base(capacity)
    {
    }

    private StackList(IEnumerable<T> items) : base(items)
    {
    }

    public void Push(T item)
    {
        Add(item);
    }

    public T Pop()
    {
        // On an empty stack, num is -1 and the indexer throws ArgumentOutOfRangeException.
        var num = this.Count - 1;
        var ret = this[num];
        this.RemoveAt(num);
        return ret;
    }

    public T Peek()
    {
        return this[this.Count - 1];
    }

    public StackList<T> Copy()
    {
        // Copies elements in order, keeping the same top; the elements themselves are shared.
        return new StackList<T>(this);
    }
}
