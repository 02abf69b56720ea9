using System.Collections.Generic;

/// <summary>A typed last-in, first-out stack built on <see cref="List{T}"/>.</summary>
/// <typeparam name="T">List container element type</typeparam>
internal sealed class ElementStack<T> : List<T>
{
    /// <summary>Default constructor.</summary>
    public ElementStack() { }

    /// <summary>Capacity setter constructor.</summary>
    public ElementStack(int capacity) : base(capacity)
    { }

    /// <summary>Copy constructor.</summary>
    /// <param name="items">Collection to copy</param>
    ElementStack(IEnumerable<T> items) : base(items) { }

    /// <summary>Appends an item to the end of the stack.</summary>
    public void Push(T item)
    { Add(item);
    }

    /// <summary>Removes the last item and returns it.</summary>
    /// <returns>The removed item.</returns>
    public T Pop()
    {
        // On an empty stack Count - 1 is -1, so the indexer throws ArgumentOutOfRangeException
        // before anything is removed.
        int index = Count - 1;
        // The item is read before RemoveAt, because afterwards that index no longer holds it.
        T item = this[index];
        // Removing from the end of the list shifts no other elements, so each Pop costs constant
        // time.
        RemoveAt(index);
        return item;
    }

    /// <summary>Returns the last item, but does not modify the collection.</summary>
    /// <returns>The collection's last member.</returns>
    public T Peek() { return this[Count - 1]; }

    /// <summary>Creates and returns a shallow copy of the stack.</summary>
    /// <returns>The copy</returns>
    public ElementStack<T> Clone() { return new ElementStack<T>(this); }
} //end of class
