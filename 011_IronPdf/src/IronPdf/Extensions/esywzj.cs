/*
 * Lazy iterator classes, each acting as both the sequence and its own enumerator and tracking
 * progress in an int state field: -2 means a fresh sequence, 0 ready to start, -3 a source
 * enumerator is open, 1 an item has just been produced, -1 finished or running. GetEnumerator
 * hands out the object itself when it is still fresh and on its creating thread, else a new
 * instance, and copies the public parameter fields into private working fields. MoveNext does the
 * setup on its first call and then resumes the open source enumerator. Dispose, the end of the
 * source, or an exception releases that enumerator.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;

namespace IronPdf.Extensions
{
	internal static partial class esywzj
	{
		#region Enumerable
		private sealed partial class dndxph<e> : IEnumerable<e>, IEnumerable, IEnumerator<e>, IEnumerator, IDisposable
		{
			/// <summary>
			/// Only states -3 and 1 hold an open source enumerator, so Dispose releases it only
			/// then; disposing before the first MoveNext or after the end does nothing.
			/// </summary>
			[DebuggerHidden]
			void IDisposable.Dispose()
			{
				int state = nqdnho;
				if (state == -3 || state == 1)
				{
					try
					{
					}
					finally
					{
						ReleaseEnumerator();
					}
				}
			}

			/// <summary>
			/// Returns true with Current set to the next source item that passes the set's dhnhqp
			/// check, and false once the source is exhausted or the iterator is finished.
			/// </summary>
			bool IEnumerator.MoveNext()
			{
				bool completed = false;
				try
				{
					switch (nqdnho)
					{
						// On the first call the set is filled from nqdnht before the main source
						// is opened, so every one of those items reaches dhnhqp ahead of any item
						// from nqdnhv.
						case 0:
							nqdnho = -1;
							// State stays -1 while the set is built, so an exception thrown here
							// leaves nothing for Dispose to release.
							nqdnhx = new esyxaj<e>(nqdnhr);
							foreach (e excluded in nqdnht)
							{
								nqdnhx.dhnhqp(excluded);
							}
							nqdnhy = nqdnhv.GetEnumerator();
							nqdnho = -3;
							break;
						// Resuming after a yielded item: the source enumerator is still open and
						// its loop simply continues.
						case 1:
							nqdnho = -3;
							break;
						// State -1 (finished) or any other state makes every later call return
						// false without touching the sources.
						default:
							completed = true;
							return false;
					}
					while (nqdnhy.MoveNext())
					{
						e item = nqdnhy.Current;
						// The same dhnhqp call that filled the set decides here whether the item
						// is yielded, so an item yields only when this call returns true.
						if (nqdnhx.dhnhqp(item))
						{
							nqdnhp = item;
							nqdnho = 1;
							completed = true;
							return true;
						}
					}
					// The source is exhausted: state goes to -1 and the enumerator is disposed,
					// then cleared so a later Dispose has nothing to release.
					ReleaseEnumerator();
					nqdnhy = null;
					completed = true;
					return false;
				}
				finally
				{
					// completed is still false only when an exception escaped, so the source
					// enumerator is disposed before the exception propagates.
					if (!completed)
					{
						((IDisposable)this).Dispose();
					}
				}
			}

			private void ReleaseEnumerator()
			{
				nqdnho = -1;
				if (nqdnhy != null)
				{
					nqdnhy.Dispose();
				}
			}

			e IEnumerator<e>.Current
			{
				[DebuggerHidden]
				get { return nqdnhp; }
			}

			[DebuggerHidden]
			void IEnumerator.Reset()
			{
				// These iterators cannot restart; calling GetEnumerator again gives a new pass
				// over the sources.
				throw new NotSupportedException();
			}

			object IEnumerator.Current
			{
				[DebuggerHidden]
				get { return nqdnhp; }
			}

			[DebuggerHidden]
			IEnumerator<e> IEnumerable<e>.GetEnumerator()
			{
				dndxph<e> iterator;
				// Reuse is allowed only once, from the creating thread, while the object is still
				// fresh (-2); any other call gets a separate instance starting at state 0.
				if (nqdnho == -2 && nqdnhq == Environment.CurrentManagedThreadId)
				{
					nqdnho = 0;
					iterator = this;
				}
				else
				{
					iterator = new dndxph<e>(0);
				}
				// Each enumerator gets its own copies of the parameter fields, so the working
				// fields of one pass never affect another.
				iterator.nqdnhv = nqdnhw;
				iterator.nqdnht = nqdnhu;
				iterator.nqdnhr = nqdnhs;
				return iterator;
			}

			[DebuggerHidden]
			IEnumerator IEnumerable.GetEnumerator()
			{
				return ((IEnumerable<e>)this).GetEnumerator();
			}
		}

		private sealed partial class dndxpi<al, am, c, m> : IEnumerable<m>, IEnumerable, IEnumerator<m>, IEnumerator, IDisposable
		{
			/// <summary>
			/// Yields resultSelector(outerItem, lookup[outerKeySelector(outerItem)]) for each item
			/// of outer, in outer's order.
			/// </summary>
			private int gsglyj;
			private m current;
			private int initialThreadId;
			private IEnumerable<al> outer;
			public IEnumerable<al> gsglyn;
			private IEnumerable<am> inner;
			public IEnumerable<am> gsglyp;
			private Func<am, c> innerKeySelector;
			public Func<am, c> gsglyr;
			private IEqualityComparer<c> comparer;
			public IEqualityComparer<c> gsglyt;
			private IEnumerator<al> outerEnumerator;
			private Func<al, IEnumerable<am>, m> resultSelector;
			public Func<al, IEnumerable<am>, m> gsglyw;
			private esywzw<c, am> lookup;
			private Func<al, c> outerKeySelector;
			public Func<al, c> gsglyz;

			/// <summary>
			/// Created with the starting state, which GetEnumerator checks; the thread id limits
			/// self-reuse to the creating thread.
			/// </summary>
			[DebuggerHidden]
			public dndxpi(int state)
			{
				gsglyj = state;
				initialThreadId = Environment.CurrentManagedThreadId;
			}

			bool IEnumerator.MoveNext()
			{
				bool completed = false;
				try
				{
					bool hasItem;
					switch (gsglyj)
					{
						case 0:
							gsglyj = -1;
							outerEnumerator = outer.GetEnumerator();
							gsglyj = -3;
							hasItem = outerEnumerator.MoveNext();
							if (hasItem)
							{
								// The inner lookup is built only after outer produces its first
								// item, so inner is never enumerated when outer is empty.
								lookup = esywzw<c, am>.khdhbk(inner, innerKeySelector, comparer);
							}
							break;
						case 1:
							gsglyj = -3;
							hasItem = outerEnumerator.MoveNext();
							// Outer has ended, so the lookup is released before cleanup.
							if (!hasItem)
							{
								lookup = null;
							}
							break;
						default:
							completed = true;
							return false;
					}
					if (hasItem)
					{
						al item = outerEnumerator.Current;
						// The lookup is indexed with each outer key, and the result selector
						// receives whatever group it returns for that key.
						current = resultSelector(item, lookup[outerKeySelector(item)]);
						gsglyj = 1;
						completed = true;
						return true;
					}
					xxeyjz();
					outerEnumerator = null;
					completed = true;
					return false;
				}
				finally
				{
					if (!completed)
					{
						((IDisposable)this).Dispose();
					}
				}
			}

			private void xxeyjz()
			{
				gsglyj = -1;
				if (outerEnumerator != null)
				{
					outerEnumerator.Dispose();
				}
			}

			m IEnumerator<m>.Current
			{
				[DebuggerHidden]
				get { return current; }
			}

			[DebuggerHidden]
			void IEnumerator.Reset()
			{
				throw new NotSupportedException();
			}

			object IEnumerator.Current
			{
				[DebuggerHidden]
				get { return current; }
			}

			[DebuggerHidden]
			IEnumerator<m> IEnumerable<m>.GetEnumerator()
			{
				dndxpi<al, am, c, m> iterator;
				// Same reuse rule as in the other iterators: self only while fresh and on the
				// creating thread.
				if (gsglyj == -2 && initialThreadId == Environment.CurrentManagedThreadId)
				{
					gsglyj = 0;
					iterator = this;
				}
				else
				{
					iterator = new dndxpi<al, am, c, m>(0);
				}
				iterator.outer = gsglyn;
				iterator.comparer = gsglyt;
				iterator.outerKeySelector = gsglyz;
				iterator.innerKeySelector = gsglyr;
				iterator.resultSelector = gsglyw;
				iterator.inner = gsglyp;
				return iterator;
			}

			[DebuggerHidden]
			IEnumerator IEnumerable.GetEnumerator()
			{
				return ((IEnumerable<m>)this).GetEnumerator();
			}
		}

		private sealed class dndxpj<TSource> : IEnumerable<TSource>, IEnumerable, IEnumerator<TSource>, IEnumerator, IDisposable
		{
			private int state;
			private TSource current;
			private int initialThreadId;
			private IEqualityComparer<TSource> comparer;
			public IEqualityComparer<TSource> rrrvfa;
			private IEnumerable<TSource> second;
			public IEnumerable<TSource> rrrvfc;
			private IEnumerable<TSource> first;
			public IEnumerable<TSource> rrrvfe;
			private esyxaj<TSource> set;
			private IEnumerator<TSource> firstEnumerator;

			[DebuggerHidden]
			public dndxpj(int state)
			{
				this.state = state;
				initialThreadId = Environment.CurrentManagedThreadId;
			}

			[DebuggerHidden]
			void IDisposable.Dispose()
			{
				int currentState = state;
				if (currentState == -3 || currentState == 1)
				{
					try
					{
					}
					finally
					{
						ReleaseEnumerator();
					}
				}
			}

			bool IEnumerator.MoveNext()
			{
				bool completed = false;
				try
				{
					switch (state)
					{
						case 0:
							state = -1;
							// The set gets every item of second first, through dhnhqp, using the
							// given comparer.
							set = new esyxaj<TSource>(comparer);
							foreach (TSource element in second)
							{
								set.dhnhqp(element);
							}
							firstEnumerator = first.GetEnumerator();
							state = -3;
							break;
						case 1:
							state = -3;
							break;
						default:
							completed = true;
							return false;
					}
					while (firstEnumerator.MoveNext())
					{
						TSource item = firstEnumerator.Current;
						// Here the check is dhnhqq, a different set method from the one used to
						// fill it; an item of first is yielded only when dhnhqq returns true.
						if (set.dhnhqq(item))
						{
							current = item;
							state = 1;
							completed = true;
							return true;
						}
					}
					// first is exhausted: state -1, enumerator disposed and cleared.
					ReleaseEnumerator();
					firstEnumerator = null;
					completed = true;
					return false;
				}
				finally
				{
					if (!completed)
					{
						((IDisposable)this).Dispose();
					}
				}
			}

			private void ReleaseEnumerator()
			{
				state = -1;
				if (firstEnumerator != null)
				{
					firstEnumerator.Dispose();
				}
			}

			TSource IEnumerator<TSource>.Current
			{
				[DebuggerHidden]
				get { return current; }
			}

			[DebuggerHidden]
			void IEnumerator.Reset()
			{
				throw new NotSupportedException();
			}

			object IEnumerator.Current
			{
				[DebuggerHidden]
				get { return current; }
			}

			[DebuggerHidden]
			IEnumerator<TSource> IEnumerable<TSource>.GetEnumerator()
			{
				dndxpj<TSource> iterator;
				if (state == -2 && initialThreadId == Environment.CurrentManagedThreadId)
				{
					state = 0;
					iterator = this;
				}
				else
				{
					iterator = new dndxpj<TSource>(0);
				}
				iterator.first = rrrvfe;
				iterator.second = rrrvfc;
				iterator.comparer = rrrvfa;
				return iterator;
			}

			[DebuggerHidden]
			IEnumerator IEnumerable.GetEnumerator()
			{
				return ((IEnumerable<TSource>)this).GetEnumerator();
			}
		}

		private sealed partial class dndxpk<al, am, c, m> : IEnumerable<m>, IEnumerable, IEnumerator<m>, IEnumerator, IDisposable
		{
			/// <summary>
			/// Holds the same kinds of parameters as dndxpi, public ones to be copied and private
			/// working copies, but its selector maps one outer item and one inner item to a result,
			/// and it keeps an extra outer item, an array of inner items and two ints.
			/// </summary>
			private int vgslki;
			private m vgslkj;
			private int vgslkk;
			private IEnumerable<al> vgslkl;
			public IEnumerable<al> vgslkm;
			private IEnumerable<am> vgslkn;
			public IEnumerable<am> vgslko;
			private Func<am, c> vgslkp;
			public Func<am, c> vgslkq;
			private IEqualityComparer<c> vgslkr;
			public IEqualityComparer<c> vgslks;
			private IEnumerator<al> vgslkt;
			private esywzw<c, am> vgslku;
			private Func<al, c> vgslkv;
			public Func<al, c> vgslkw;
			private Func<al, am, m> vgslkx;
			public Func<al, am, m> vgslky;
			private al vgslkz;
			private am[] vgslla;
			private int vgsllb;
			private int vgsllc;
		}
		#endregion
	}
}
