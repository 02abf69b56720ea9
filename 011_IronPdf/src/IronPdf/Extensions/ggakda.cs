/*
 * An abstract cursor over a sequence of ggakcw nodes. Subclasses move it forward with tugsdh, copy
 * it with yvikts, and expose the current node through xliinn and the position through xliinm.
 * Enumeration works on copies, so walking the cursor with foreach leaves this object where it is.
 * The total xliino is found once by running a clone to its end and is then cached in ifrgbo.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;

namespace IronPdf.Extensions;

internal abstract class ggakda : IEnumerable
{
	private class NodeEnumerator : IEnumerator
	{
		private ggakda start;

		private ggakda current;

		private bool started;

		/// <summary>
		/// Clones the cursor when the enumerator is built, so the enumerator keeps its own starting
		/// point.
		/// </summary>
		public NodeEnumerator(ggakda nodes) => start = nodes.yvikts();

		public virtual object Current
		{
			get
			{
				if (!started)
				{
					throw new InvalidOperationException(ggakbm.mlqvnu);
				}
				if (current == null)
				{
					throw new InvalidOperationException(ggakbm.bstqod(ggakbm.mlqvnt, string.Empty));
				}
				// Reading Current needs a MoveNext call that returned true; before the first call,
				// or after the end is reached, it throws.
				return current.xliinn.wcvbqd();
			}
		}

		public virtual bool MoveNext()
		{
			if (!started)
			{
				// Each new pass, including one after Reset, clones start again, so one pass cannot
				// affect the next.
				current = start.yvikts();
				started = ggakdd.aibjvo(1) != 0;
			}
			if (current != null && current.tugsdh())
			{
				return ggakdd.aibjvo(1) != 0;
			}
			// When tugsdh reports the end, current is cleared so that a later read of Current
			// throws.
			current = null;
			return ggakdd.aibjvo(0) != 0;
		}

		public virtual void Reset()
		{
			started = ggakdd.aibjvo(0) != 0;
		}
	}

	private struct NodeSetView
	{
		private ggakda owner;

		public NodeSetView(ggakda nodes) => owner = nodes;

		public override string ToString()
		{
			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.Append(ggakdc.aibjvo(562064));
			stringBuilder.Append(owner.xliinm);
			stringBuilder.Append(ggakdc.aibjvo(562079));
			if (owner.xliinn == null)
			{
				stringBuilder.Append(ggakdc.aibjvo(562282));
			}
			else
			{
				stringBuilder.Append((char)ggakdd.aibjvo(69));
				stringBuilder.Append(new ggakcw.xrgotf(owner.xliinn).ToString());
				stringBuilder.Append((char)ggakdd.aibjvo(71));
			}
			return stringBuilder.ToString();
		}
	}

	/// <summary>
	/// A value of -1 means the count has not been worked out yet; any other value is returned as it
	/// is.
	/// </summary>
	internal int ifrgbo = -1;

	public abstract ggakda yvikts();

	public abstract bool tugsdh();

	public abstract ggakcw xliinn { get; }

	public abstract int xliinm { get; }

	public virtual int xliino
	{
		get
		{
			if (ifrgbo == -1)
			{
				// Counting a clone keeps this cursor's own position; after the empty loop, the
				// clone's xliinm is the last position reached.
				ggakda clone = yvikts();
				while (clone.tugsdh())
				{
				}
				ifrgbo = clone.xliinm;
			}
			return ifrgbo;
		}
	}

	private object CurrentView
	{
		get
		{
			if (xliinn == null)
			{
				return null;
			}
			return new ggakcw.xrgotf(xliinn);
		}
	}

	public virtual IEnumerator GetEnumerator()
	{
		return new NodeEnumerator(this);
	}
}
