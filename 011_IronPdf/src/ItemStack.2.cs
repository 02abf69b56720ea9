/*
 * Keeps a last-in-first-out stack on a List, with the top at the end so pushes and pops shift
 * nothing.
 */
using System.Collections.Generic;


internal sealed class ItemStack<T0> : List<T0>
{
	public ItemStack()
	{
	}

	public ItemStack(int capacity)
		: base(capacity)
	{
	}

	private ItemStack(IEnumerable<T0> items)
		: base(items)
	{
	}

	public void Push(T0 item)
	{
		Add(item);
	}

	public T0 Pop()
	{
		// An empty stack gives index -1, which throws.
		int index = Count - 1;
		T0 result = this[index];
		RemoveAt(index);
		return result;
	}

	public T0 Peek()
	{
		return base[Count - 1];
	}

	public ItemStack<T0> Duplicate()
	{
		return new ItemStack<T0>(this);
	}
}
