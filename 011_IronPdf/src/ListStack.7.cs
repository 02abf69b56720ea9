/*
 * A last-in, first-out stack built on List, where the list's end is the top, so it also keeps
 * indexing and enumeration in push order.
 */
using System.Collections.Generic;

internal sealed class ListStack<T0> : List<T0>
{
    public ListStack()
    {

    }

    public ListStack(int capacity) : base(capacity)
    {

    }

    private ListStack(IEnumerable<T0> collection) : base(collection)
    {

    }

    public void Push(T0 item)
    {
        base.Add(item);
    }

    public T0 Pop()
    {
        // On an empty stack the index is -1, so the indexer throws ArgumentOutOfRangeException,
        // and Peek does the same.
        int index = this.Count - 1;
        T0 item = base[index];
        base.RemoveAt(index);
        return item;
    }

    public T0 Peek()
    {
        return base[this.Count - 1];
    }

    public ListStack<T0> Copy()
    {
        // The new stack holds the same elements in a separate list, so later pushes and pops on
        // either stack leave the other unchanged.
        return new ListStack<T0>(this);
    }
}
