/*
 * A last-in-first-out stack built on List<T>, with the list's last element as the top.
 */
using System.Collections.Generic;

internal sealed class ListStack<T> : List<T>
{
    public ListStack()
    {
    }

    public ListStack(int Capacity) : base(Capacity)
    {
    }

    private ListStack(IEnumerable<T> Collection) : base(Collection)
    {
    }

    public void Push(T Item)
    {
        Add(Item);
    }

    public T Pop()
    {
        // When the stack is empty, Index is -1 and the indexer throws ArgumentOutOfRangeException,
        // as it also does in Peek.
        int Index = Count - 1;
        var Result = this[Index];
        RemoveAt(Index);
        return Result;
    }

    public T Peek()
    {
        return this[Count - 1];
    }

    public ListStack<T> Duplicate()
    {
        // Copies items in order, so the copy has the same top.
        return new ListStack<T>(this);
    }
}
