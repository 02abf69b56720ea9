/*
 * Keeps a stack of saved graphics states on top of a root state built from the owner. Current
 * returns the root until something is pushed. Push records a state and calls its OnSaved hook.
 * Restore pops down to a given state and marks each popped state restored.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions;

internal class GraphicsStateStack
{
	private readonly GraphicsState rootState;

	private readonly Stack<GraphicsState> states = new Stack<GraphicsState>();

	public int Depth => states.Count;

	public GraphicsState Current
	{
		get
		{
			if (states.Count == 0)
			{
				return rootState;
			}
			return states.Peek();
		}
	}

	public GraphicsStateStack(ggagqf owner)
	{
		rootState = new GraphicsState(owner);
	}

	public void Push(GraphicsState state)
	{
		states.Push(state);
		state.OnSaved();
	}

	/// <summary>
	/// Throws if the state is not on the stack or has already been restored. Otherwise it pops from
	/// the top through the target, marks each popped state, and returns a count that grows with
	/// every extra state popped above the target.
	/// </summary>
	public int Restore(GraphicsState state)
	{
		if (!states.Contains(state))
		{
			throw new ArgumentException(ggakdc.aibjvo(428951), ggakdc.aibjvo(429155));
		}
		if (state.Restored)
		{
			throw new ArgumentException(ggakdc.aibjvo(429177), ggakdc.aibjvo(429155));
		}
		int count = ggakdd.aibjvo(1);
		GraphicsState popped = states.Pop();
		popped.MarkRestored();
		while (popped != state)
		{
			count += ggakdd.aibjvo(1);
			state.Restored = ggakdd.aibjvo(1) != 0;
			popped = states.Pop();
			popped.MarkRestored();
		}
		state.Restored = ggakdd.aibjvo(1) != 0;
		return count;
	}
}
