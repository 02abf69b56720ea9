/*
 * An abstract forward-only iterator over esyykz items. Subclasses implement ywtvdu to produce an
 * independent copy, yeotoh to advance, yvnslh as the current item and yvnslg as a position. The
 * base class builds two things from a copy so that its own position never moves: a cached count,
 * and a non-generic enumerator that yields the wouwnk result of each current item.
 */
using System;
using System.Collections;

namespace IronPdf.Extensions
{
	internal abstract class esyyld : IEnumerable
	{
		public abstract esyyld ywtvdu();

		public abstract bool yeotoh();

		public abstract esyykz yvnslh { get; }

		public abstract int yvnslg { get; }

		public virtual int xxkawj
		{
			get
			{
				if (this.pqwegr == -1)
				{
					// Walks a copy to exhaustion, then caches that copy's final yvnslg in pqwegr.
					// The full walk therefore happens only once per instance.
					esyyld clone = this.ywtvdu();
					while (clone.yeotoh())
					{
					}
					this.pqwegr = clone.yvnslg;
				}
				return this.pqwegr;
			}
		}

		public virtual IEnumerator GetEnumerator()
		{
			return new esyyld.Enumerator(this);
		}

		private object CurrentView
		{
			get
			{
				if (this.yvnslh != null)
				{
					return new esyykz.vpbmyb(this.yvnslh);
				}
				return null;
			}
		}

		protected esyyld()
		{
		}

		/// <summary>
		/// -1 marks the count as not yet computed.
		/// </summary>
		internal int pqwegr = -1;

		private struct IteratorView
		{
			public IteratorView(esyyld iterator)
			{
				this.iterator = iterator;
			}

			private esyyld iterator;
		}

		private class Enumerator : IEnumerator
		{
			public Enumerator(esyyld source)
			{
				// Copies the source so that enumerating does not advance the caller's iterator.
				this.iterator = source.ywtvdu();
			}

			public virtual object Current
			{
				get
				{
					// Throws when read before the first MoveNext, and also after MoveNext has
					// returned false.
					if (!this.started)
					{
						throw new InvalidOperationException(esyyjp.xtqemt);
					}
					if (this.current == null)
					{
						throw new InvalidOperationException(esyyjp.wtjfhy(esyyjp.xtqems, ""));
					}
					return this.current.yvnslh.wouwnk();
				}
			}

			public virtual bool MoveNext()
			{
				if (!this.started)
				{
					// Takes a new copy of the stored iterator, so MoveNext after Reset starts
					// again from the position captured at construction.
					this.current = this.iterator.ywtvdu();
					this.started = true;
				}
				if (this.current != null && this.current.yeotoh())
				{
					return true;
				}
				// Clearing current makes later MoveNext calls keep returning false.
				this.current = null;
				return false;
			}

			public virtual void Reset()
			{
				this.started = false;
			}

			private esyyld iterator;

			private esyyld current;

			private bool started;
		}
	}
}
