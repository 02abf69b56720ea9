/*
 * Implements three lazy flattening sequences, each one object that serves as both sequence and
 * enumerator. For every item of a source sequence, a selector returns an inner sequence, and that
 * sequence's items are yielded in order. dndxpo yields them unchanged, while dndxpp and dndxpq
 * combine each with its source item through a result selector. dndxpo and dndxpp also pass the
 * selector a zero-based position; dndxpq does not. An integer state drives MoveNext: 0 starts, -3
 * needs a source item, -4 has an inner enumerator open, 1 has just yielded, and -1 is done;
 * Dispose closes what that state says is open.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
	static partial class esywzj
	{
		sealed partial class dndxpo<TSource, TResult> : IEnumerable<TResult>, IEnumerable, IEnumerator<TResult>, IEnumerator, IDisposable
		{
			
			/// <summary>
			/// Only states -4, 1 and -3 hold open enumerators. In -4 and 1 the inner enumerator is
			/// disposed first, and the outer finally still disposes the source enumerator if that
			/// inner Dispose throws. Afterwards the state is -1, so a second Dispose does nothing.
			/// </summary>
			[System.Diagnostics.DebuggerHidden]
			void IDisposable.Dispose()
			{
				int state = this.qnoxkq;
				switch (state)
				{
					case -4:
					case -3:
					case 1:
						try
						{
							if (state == -4 || state == 1)
							{
								try
								{
								}
								finally
								{
									this.DisposeCollectionEnumerator();
								}
							}
						}
						finally
						{
							this.DisposeSourceEnumerator();
						}
						break;
				}
			}

			
			/// <summary>
			/// Returns one flattened item per call. Trace: source a, b, where the selector gives
			/// [x, y] for a and nothing for b. The calls return x, then y, then false, because b's
			/// empty inner sequence is disposed and the source runs out.
			/// </summary>
			bool IEnumerator.MoveNext()
			{
				bool result = false;
				bool finished = false;
				// finished stays false only when a selector, an enumerator or the checked
				// increment throws; the finally then disposes every open enumerator before the
				// exception leaves.
				try
				{
					switch (this.qnoxkq)
					{
						// Position starts at -1, so the first source item is passed 0.
						case 0:
							this.qnoxkq = -1;
							this.qnoxkv = -1;
							this.qnoxky = this.qnoxkt.GetEnumerator();
							this.qnoxkq = -3;
							break;
						// Resuming after a yield: state -4 skips fetching a source item and
						// continues the same inner enumerator.
						case 1:
							this.qnoxkq = -4;
							break;
						// Finished or disposed objects (state -1) keep returning false.
						default:
							finished = true;
							return result;
					}
					while (true)
					{
						if (this.qnoxkq == -3)
						{
							if (!this.qnoxky.MoveNext())
							{
								break;
							}
							TSource current = this.qnoxky.Current;
							// checked makes a source with more than int.MaxValue items throw
							// OverflowException instead of wrapping to a negative position.
							this.qnoxkv = checked(this.qnoxkv + 1);
							this.qnoxkz = this.qnoxkw(current, this.qnoxkv).GetEnumerator();
							this.qnoxkq = -4;
						}
						if (this.qnoxkz.MoveNext())
						{
							TResult current2 = this.qnoxkz.Current;
							this.qnoxkr = current2;
							this.qnoxkq = 1;
							result = true;
							finished = true;
							return result;
						}
						// DisposeCollectionEnumerator resets the state to -3, so the next pass
						// fetches another source item; an empty inner sequence also lands here.
						this.DisposeCollectionEnumerator();
						this.qnoxkz = null;
					}
					// Source exhausted; the state becomes -1, so later calls take the default
					// branch.
					this.DisposeSourceEnumerator();
					this.qnoxky = null;
					result = false;
					finished = true;
				}
				finally
				{
					if (!finished)
					{
						((IDisposable)this).Dispose();
					}
				}
				return result;
			}

			
			/// <summary>
			/// The state is set to -1 before disposing, so the object counts as finished even if
			/// the source enumerator's Dispose throws.
			/// </summary>
			private void DisposeSourceEnumerator()
			{
				this.qnoxkq = -1;
				if (this.qnoxky != null)
				{
					this.qnoxky.Dispose();
				}
			}

			
			/// <summary>
			/// Setting -3 first means a later Dispose will not dispose this inner enumerator again,
			/// only the source one.
			/// </summary>
			private void DisposeCollectionEnumerator()
			{
				this.qnoxkq = -3;
				if (this.qnoxkz != null)
				{
					this.qnoxkz.Dispose();
				}
			}

			
			/// <summary>
			/// Holds the value stored by the last successful MoveNext; it is not cleared when
			/// enumeration ends.
			/// </summary>
			TResult IEnumerator<TResult>.Current
			{
				
				[System.Diagnostics.DebuggerHidden]
				get
				{
					return this.qnoxkr;
				}
			}

			
			/// <summary>
			/// Restarting is not supported; call GetEnumerator again for a new pass.
			/// </summary>
			[System.Diagnostics.DebuggerHidden]
			void IEnumerator.Reset()
			{
				throw new NotSupportedException();
			}

			
			object IEnumerator.Current
			{
				
				[System.Diagnostics.DebuggerHidden]
				get
				{
					return this.qnoxkr;
				}
			}

			
			[System.Diagnostics.DebuggerHidden]
			IEnumerator IEnumerable.GetEnumerator()
			{
				return ((IEnumerable<TResult>)this).GetEnumerator();
			}
		}

		
		/// <summary>
		/// Flattens with a zero-based position per source item and pairs each inner item with the
		/// source item that produced it.
		/// </summary>
		sealed class dndxpp<TSource, TCollection, TResult> : IEnumerable<TResult>, IEnumerable, IEnumerator<TResult>, IEnumerator, IDisposable
		{
			
			/// <summary>
			/// bksg is the starting state; GetEnumerator hands itself out only when the state is
			/// -2, and creates its own copies with 0. The creating thread is recorded for that same
			/// check.
			/// </summary>
			[global::System.Diagnostics.DebuggerHidden]
			public dndxpp(int bksg)
			{
				this.state = bksg;
				this.initialThreadId = global::System.Environment.CurrentManagedThreadId;
			}

			
			[global::System.Diagnostics.DebuggerHidden]
			void global::System.IDisposable.Dispose()
			{
				int currentState = this.state;
				switch (currentState)
				{
					case -4:
					case -3:
					case 1:
						try
						{
							if (currentState == -4 || currentState == 1)
							{
								try
								{
								}
								finally
								{
									this.DisposeCollectionEnumerator();
								}
							}
						}
						finally
						{
							this.DisposeSourceEnumerator();
						}
						break;
				}
			}

			
			bool global::System.Collections.IEnumerator.MoveNext()
			{
				bool result = false;
				bool finished = false;
				try
				{
					switch (this.state)
					{
						case 0:
							this.state = -1;
							this.index = -1;
							this.sourceEnumerator = this.source.GetEnumerator();
							this.state = -3;
							break;
						case 1:
							this.state = -4;
							break;
						default:
							finished = true;
							return result;
					}
					while (true)
					{
						if (this.state == -3)
						{
							if (!this.sourceEnumerator.MoveNext())
							{
								break;
							}
							// The source item is kept in a field because resultSelector needs it
							// for every inner item it produced.
							this.sourceItem = this.sourceEnumerator.Current;
							this.index = checked(this.index + 1);
							this.collectionEnumerator = this.collectionSelector(this.sourceItem, this.index).GetEnumerator();
							this.state = -4;
						}
						if (this.collectionEnumerator.MoveNext())
						{
							TCollection current = this.collectionEnumerator.Current;
							this.current = this.resultSelector(this.sourceItem, current);
							this.state = 1;
							result = true;
							finished = true;
							return result;
						}
						this.DisposeCollectionEnumerator();
						this.collectionEnumerator = null;
						// Clears the finished source item so the object no longer holds a
						// reference to it.
						this.sourceItem = default(TSource);
					}
					this.DisposeSourceEnumerator();
					this.sourceEnumerator = null;
					result = false;
					finished = true;
				}
				finally
				{
					if (!finished)
					{
						((IDisposable)this).Dispose();
					}
				}
				return result;
			}

			
			private void DisposeSourceEnumerator()
			{
				this.state = -1;
				if (this.sourceEnumerator != null)
				{
					this.sourceEnumerator.Dispose();
				}
			}

			
			private void DisposeCollectionEnumerator()
			{
				this.state = -3;
				if (this.collectionEnumerator != null)
				{
					this.collectionEnumerator.Dispose();
				}
			}

			
			TResult global::System.Collections.Generic.IEnumerator<TResult>.Current
			{
				
				[global::System.Diagnostics.DebuggerHidden]
				get
				{
					return this.current;
				}
			}

			
			[global::System.Diagnostics.DebuggerHidden]
			void global::System.Collections.IEnumerator.Reset()
			{
				throw new global::System.NotSupportedException();
			}

			
			object global::System.Collections.IEnumerator.Current
			{
				
				[global::System.Diagnostics.DebuggerHidden]
				get
				{
					return this.current;
				}
			}

			
			[global::System.Diagnostics.DebuggerHidden]
			global::System.Collections.Generic.IEnumerator<TResult> global::System.Collections.Generic.IEnumerable<TResult>.GetEnumerator()
			{
				esywzj.dndxpp<TSource, TCollection, TResult> enumerator;
				// The first enumeration on the creating thread reuses this object instead of
				// allocating. A second enumeration, or one from another thread, gets a new
				// instance starting at 0, so two loops never share state.
				if (this.state == -2 && this.initialThreadId == global::System.Environment.CurrentManagedThreadId)
				{
					this.state = 0;
					enumerator = this;
				}
				else
				{
					enumerator = new esywzj.dndxpp<TSource, TCollection, TResult>(0);
				}
				// Public fields hold the inputs; each enumerator copies them into its own private
				// fields before the first MoveNext reads them.
				enumerator.source = this.oljyfz;
				enumerator.resultSelector = this.oljyge;
				enumerator.collectionSelector = this.oljygc;
				return enumerator;
			}

			
			[global::System.Diagnostics.DebuggerHidden]
			global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator()
			{
				return ((global::System.Collections.Generic.IEnumerable<TResult>)this).GetEnumerator();
			}

			
			/// <summary>
			/// Same state codes as in MoveNext, plus -2 for an object not yet handed out as an
			/// enumerator.
			/// </summary>
			private int state;

			
			private TResult current;

			
			private int initialThreadId;

			
			private global::System.Collections.Generic.IEnumerable<TSource> source;

			
			/// <summary>
			/// Source input set by the creator; read only by GetEnumerator.
			/// </summary>
			public global::System.Collections.Generic.IEnumerable<TSource> oljyfz;

			
			private int index;

			
			private global::System.Func<TSource, int, global::System.Collections.Generic.IEnumerable<TCollection>> collectionSelector;

			
			/// <summary>
			/// Inner-sequence selector input; it receives the source item and its position.
			/// </summary>
			public global::System.Func<TSource, int, global::System.Collections.Generic.IEnumerable<TCollection>> oljygc;

			
			private global::System.Func<TSource, TCollection, TResult> resultSelector;

			
			/// <summary>
			/// Combines a source item with each of its inner items.
			/// </summary>
			public global::System.Func<TSource, TCollection, TResult> oljyge;

			
			/// <summary>
			/// Source item whose inner sequence is currently being enumerated.
			/// </summary>
			private TSource sourceItem;

			
			private global::System.Collections.Generic.IEnumerator<TSource> sourceEnumerator;

			
			private global::System.Collections.Generic.IEnumerator<TCollection> collectionEnumerator;
		}

		
		sealed partial class dndxpq<TSource, TCollection, TResult> : IEnumerable<TResult>, IEnumerable, IEnumerator<TResult>, IEnumerator, IDisposable
		{
			
			/// <summary>
			/// bksh is the starting state; GetEnumerator reuses this object only at -2 on the
			/// creating thread.
			/// </summary>
			[global::System.Diagnostics.DebuggerHidden]
			public dndxpq(int bksh)
			{
				this.state = bksh;
				this.initialThreadId = global::System.Environment.CurrentManagedThreadId;
			}

			
			[global::System.Diagnostics.DebuggerHidden]
			void global::System.IDisposable.Dispose()
			{
				int currentState = this.state;
				switch (currentState)
				{
					case -4:
					case -3:
					case 1:
						try
						{
							if (currentState == -4 || currentState == 1)
							{
								try
								{
								}
								finally
								{
									this.DisposeCollectionEnumerator();
								}
							}
						}
						finally
						{
							this.DisposeSourceEnumerator();
						}
						break;
				}
			}

			
			bool global::System.Collections.IEnumerator.MoveNext()
			{
				bool result = false;
				bool finished = false;
				try
				{
					switch (this.state)
					{
						// There is no position counter here, so the first call only opens the
						// source enumerator.
						case 0:
							this.state = -1;
							this.sourceEnumerator = this.source.GetEnumerator();
							this.state = -3;
							break;
						case 1:
							this.state = -4;
							break;
						default:
							finished = true;
							return result;
					}
					while (true)
					{
						if (this.state == -3)
						{
							if (!this.sourceEnumerator.MoveNext())
							{
								break;
							}
							this.sourceItem = this.sourceEnumerator.Current;
							// The selector receives only the source item.
							this.collectionEnumerator = this.collectionSelector(this.sourceItem).GetEnumerator();
							this.state = -4;
						}
						if (this.collectionEnumerator.MoveNext())
						{
							TCollection current = this.collectionEnumerator.Current;
							this.current = this.resultSelector(this.sourceItem, current);
							this.state = 1;
							result = true;
							finished = true;
							return result;
						}
						// The state returns to -3, so the loop moves to the next source item;
						// empty inner sequences yield nothing.
						this.DisposeCollectionEnumerator();
						this.collectionEnumerator = null;
						this.sourceItem = default(TSource);
					}
					this.DisposeSourceEnumerator();
					this.sourceEnumerator = null;
					result = false;
					finished = true;
				}
				finally
				{
					if (!finished)
					{
						((IDisposable)this).Dispose();
					}
				}
				return result;
			}

			
			private void DisposeSourceEnumerator()
			{
				this.state = -1;
				if (this.sourceEnumerator != null)
				{
					this.sourceEnumerator.Dispose();
				}
			}

			
			private void DisposeCollectionEnumerator()
			{
				this.state = -3;
				if (this.collectionEnumerator != null)
				{
					this.collectionEnumerator.Dispose();
				}
			}

			
			TResult global::System.Collections.Generic.IEnumerator<TResult>.Current
			{
				
				[global::System.Diagnostics.DebuggerHidden]
				get
				{
					return this.current;
				}
			}

			
			[global::System.Diagnostics.DebuggerHidden]
			void global::System.Collections.IEnumerator.Reset()
			{
				throw new global::System.NotSupportedException();
			}

			
			object global::System.Collections.IEnumerator.Current
			{
				
				[global::System.Diagnostics.DebuggerHidden]
				get
				{
					return this.current;
				}
			}

			
			[global::System.Diagnostics.DebuggerHidden]
			global::System.Collections.Generic.IEnumerator<TResult> global::System.Collections.Generic.IEnumerable<TResult>.GetEnumerator()
			{
				esywzj.dndxpq<TSource, TCollection, TResult> enumerator;
				// Only the first enumeration on the creating thread reuses this object; any other
				// gets a fresh instance at state 0.
				if (this.state == -2 && this.initialThreadId == global::System.Environment.CurrentManagedThreadId)
				{
					this.state = 0;
					enumerator = this;
				}
				else
				{
					enumerator = new esywzj.dndxpq<TSource, TCollection, TResult>(0);
				}
				// Copies the public inputs into the private fields that MoveNext reads.
				enumerator.source = this.rwgpfn;
				enumerator.resultSelector = this.rwgpfr;
				enumerator.collectionSelector = this.rwgpfp;
				return enumerator;
			}

			
			private TResult current;

			
			private int state;

			
			private int initialThreadId;

			
			private IEnumerable<TSource> source;

			
			public IEnumerable<TSource> rwgpfn;

			
			/// <summary>
			/// Inner-sequence selector copied from rwgpfp.
			/// </summary>
			private Func<TSource, IEnumerable<TCollection>> collectionSelector;

			
			public Func<TSource, IEnumerable<TCollection>> rwgpfp;

			
			private Func<TSource, TCollection, TResult> resultSelector;

			
			public Func<TSource, TCollection, TResult> rwgpfr;

			
			/// <summary>
			/// Kept so resultSelector can pair it with each inner item.
			/// </summary>
			private TSource sourceItem;

			
			private IEnumerator<TSource> sourceEnumerator;

			
			private IEnumerator<TCollection> collectionEnumerator;
		}
	}
}
