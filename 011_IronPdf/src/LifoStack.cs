/*
 * A last-in-first-out stack built on a list, with the last element as the top.
 */
using System.Collections.Generic;

internal sealed class LifoStack<T> : List<T>
{
	public LifoStack()
	{
	}

	public LifoStack(int capacity) : base(capacity)
	{
	}

	private LifoStack(IEnumerable<T> items) : base(items)
	{
	}

	public void Push(T item)
	{
		Add(item);
	}

	public T Pop()
	{
		// On an empty stack the index is -1, so the indexer throws.
		int index = Count - 1;
		T result = base[index];
		RemoveAt(index);
		return result;
	}

	public T Peek()
	{
		return base[Count - 1];
	}

	public LifoStack<T> Duplicate()
	{
		// Copies the elements in order, so the copy has the same top.
		return new LifoStack<T>(this);
	}
}
