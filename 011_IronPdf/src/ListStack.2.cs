using System.Collections.Generic;

#pragma warning disable 1591
/// <summary>
/// A list that can also be used as a last-in, first-out stack.
/// </summary>
internal sealed class ListStack<T> : List<T>
{
	public ListStack()
	{
	}

	/// <summary>
	/// Preallocates room for capacity items; a negative value throws.
	/// </summary>
	public ListStack(int capacity) : base(capacity)
	{
	}

	private ListStack(IEnumerable<T> collection) : base(collection)
	{
	}

	/// <summary>
	/// Adds a value to the top of the stack.
	/// </summary>
	/// <param name="value">The value to add to the back of a list. </param>
	public void Push(T value)
	{
		Add(value);
	}

	/// <summary>
	/// Removes and returns the top value of the stack.
	/// </summary>
	/// <returns>The last value of the list. </returns>
	public T Pop()
	{
		// On an empty stack the index is -1 and the indexer throws ArgumentOutOfRangeException, so
		// Pop never returns a default value; check Count first.
		int count = Count - 1;
		var returnValue = this[count];
		RemoveAt(count);
		return returnValue;
	}

	/// <summary>
	/// Returns the top value of the stack without removing it.
	/// </summary>
	/// <returns>The last value of the list. </returns>
	public T Peek()
	{
		return this[Count - 1];
	}

	/// <summary>
	/// Creates a copy of the stack.
	/// </summary>
	/// <returns>A copy of the current list. </returns>
	public ListStack<T> Clone()
	{
		// Shallow copy: the new list holds the same references for reference types, so mutating a
		// shared item shows in both stacks.
		return new ListStack<T>(this);
	}
}
