/// <summary>
/// Treats the list's end as the top of a last-in, first-out stack, so pushing and popping shift no
/// elements.
/// </summary>
internal sealed class ItemStack<T> : System.Collections.Generic.List<T> {
    public ItemStack() { }
    public ItemStack(int capacity) : base(capacity) { }
    private ItemStack(System.Collections.Generic.IEnumerable<T> items) : base(items) { }
    public void Push(T item) { base.Add(item); }
    /// <summary>
    /// An empty stack gives index -1, so the indexer throws ArgumentOutOfRangeException before
    /// anything is removed.
    /// </summary>
    public T Pop() { int index = Count - 1; T item = base[index]; RemoveAt(index); return item; }
    public T Peek() { return base[Count - 1]; }
    public ItemStack<T> Clone() { return new ItemStack<T>(this); }
}
