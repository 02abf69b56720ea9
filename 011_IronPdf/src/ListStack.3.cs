/// <summary>
/// Stack built on List&lt;T&gt; whose last element is the top, so Push and Pop never shift the
/// other elements.
/// </summary>
internal sealed class ListStack<T> : System.Collections.Generic.List<T>
{
	public ListStack()
	{
	}

	public ListStack(int a)
		: base(a)
	{
	}

	private ListStack(System.Collections.Generic.IEnumerable<T> a)
		: base(a)
	{
	}

	public void Push(T a)
	{
		Add(a);
	}

	public T Pop()
	{
		// On an empty stack the index is -1, so the indexer throws ArgumentOutOfRangeException.
		int num = Count - 1;
		T val = base[num];
		RemoveAt(num);
		return val;
	}

	public T Peek()
	{
		return base[Count - 1];
	}

	public ListStack<T> Clone()
	{
		return new ListStack<T>(this);
	}
}
