/*
 * A last-in, first-out stack over List, using the list's end as the top; Copy builds an
 * independent stack holding the same items in order.
 */
using System.Collections.Generic;

#nullable enable
internal sealed class ObjectStack<T0> : List<T0>
{
	public ObjectStack()
	{
	}

	public ObjectStack(int capacity)
		: base(capacity)
	{
	}

	private ObjectStack(IEnumerable<T0> collection)
		: base(collection)
	{
	}

	public void Push(T0 item)
	{
		Add(item);
	}

	public T0 Pop()
	{
		// On an empty stack the index is -1, so the indexer throws ArgumentOutOfRangeException;
		// Peek behaves the same.
		int index = Count - 1;
		T0 result = base[index];
		RemoveAt(index);
		return result;
	}

	public T0 Peek()
	{
		return base[Count - 1];
	}

	public ObjectStack<T0> Copy()
	{
		return new ObjectStack<T0>(this);
	}
}
