/// <summary>
/// Stack on a List whose top is the last element, so Push, Pop and Peek all work at the end of the
/// list.
/// </summary>
internal sealed class ElementStack<T> : System.Collections.Generic.List<T>
{
    public ElementStack() : base() { }
    public ElementStack(int capacity) : base(capacity) { }

    ElementStack(System.Collections.Generic.IEnumerable<T> other) : base(other) { }

    public void Push(T item)
    {
        this.Add(item);
    }

    public T Pop()
    {
        // On an empty stack the index is -1 and the indexer throws ArgumentOutOfRangeException.
        int index = this.Count - 1;
        var item = this[index];
        this.RemoveAt(index);
        return item;
    }

    public T Peek()
    {
        return this[this.Count - 1];
    }

    public ElementStack<T> Clone()
    {
        // Copies the items into a new list, but reference-type elements stay shared.
        return new ElementStack<T>(this);
    }
}
