/*
 * Stack built on List<T> with the list's end as the top, so pushes and pops touch only the tail.
 */
using System.Collections.Generic;

internal sealed class ListStack<T> : List<T>
{
    public ListStack()
    {
    }

    public ListStack(int capacity) : base(capacity)
    {
    }

    ListStack(IEnumerable<T> a) : base(a)
    {
    }

    public void Push(T e)
    {
        Add(e);
    }

    public T Pop()
    {
        // An empty stack gives index -1, so the indexer throws.
        int i = Count - 1;
        var e = this[i];
        RemoveAt(i);
        return e;
    }

    public T Peek()
    {
        return this[Count - 1];
    }

    public ListStack<T> Duplicate()
    {
        // Shallow copy that keeps element order, so both stacks have the same top.
        return new ListStack<T>(this);
    }
}
