/*
 * Keeps a last-in-first-out stack on a List<T>, with the top at the list's end; Clone copies the
 * items into a new stack.
 */
using System.Collections.Generic;

internal sealed class ListStack<T> : List<T>
{
    public ListStack() : base()
    {
    }

    public ListStack(int capacity) : base(capacity)
    {
    }

    private ListStack(IEnumerable<T> input) : base(input)
    {
    }

    public void Push(T item)
    {
        Add(item);
    }

    public T Pop()
    {
        var val =  this[Count - 1];
        // The loop removes only the last item, then breaks; on an empty stack the indexer above
        // has already thrown.
        for (var i = Count - 1; i >= 0; i--)
        {
            RemoveAt(i);
            break;
        }

        return val;
    }

    public T Peek()
    {
        return this[Count - 1];
    }
    
    public ListStack<T> Clone()
    {
        return new ListStack<T>(this);
    }
}
