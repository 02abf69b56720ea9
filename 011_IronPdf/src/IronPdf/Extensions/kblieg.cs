/*
 * Finds nodes by XPath and walks nodes lazily, either along the chain of timttv links or through
 * the sequence produced by enumerating timttr. xakovx and xakovy wrap this node in a kbliep
 * navigator and unwrap the first hit back to a kblieg. The nested classes are hand-written
 * iterators. Each keeps an integer state between MoveNext calls, records its creating thread,
 * refuses Reset and yields kblieg items. fnwpvb nests one enumerator per level, and each level
 * raises an ArgumentException once its depth passes kbliec.aweqso.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Xml.XPath;

namespace IronPdf.Extensions
{
	internal partial class kblieg : IXPathNavigable
	{
		/// <summary>
		/// Builds a kbliep navigator over timttr and this node, and selects with the XPath string.
		/// It returns the kblieg held in qgdmts of the first selected item, or null when nothing
		/// matches. Any later matches are ignored.
		/// </summary>
		public kblieg xakovx(string lin)
		{
			bool flag = lin == null;
			if (flag)
			{
				throw new ArgumentNullException(kbljmn.uemyro("‍‌‍‌‌‌‌‍‌‌‌‍‌‍‌‌‌‍‌‍‌‌‌‍‌‍‌‍‌‍‍‌‌‍‍‌‌‌‌‍‌‌‌‍‌‍‍‌‍‌‌‌‍‌‍‌‍‌‌‍‌‍‌‌‍‌‍‍‌‌‍‌‌‌‍‌‌‌‌‌‍‌‍‌‍‌‍‌‍‌‍‌‍‍‌‌", 59497));
			}
			XPathNodeIterator xpathNodeIterator = new kbliep(this.timttr, this).Select(lin);
			// The cast assumes the iterator yields kbliep navigators, which holds because the
			// selection starts from a kbliep.
			return (!xpathNodeIterator.MoveNext()) ? null : ((kbliep)xpathNodeIterator.Current).qgdmts;
		}

		/// <summary>
		/// Same lookup as xakovx, but for a precompiled XPathExpression, so a query reused many
		/// times is parsed only once.
		/// </summary>
		public kblieg xakovy(XPathExpression lio)
		{
			bool flag = lio == null;
			if (flag)
			{
				throw new ArgumentNullException(kbljmn.uemyro("‍‍‛‍‪‍‪‛‍‫‌‫‍‪‪‛‍‫‛‍‍‫‍‌‛‍‛‌‪‛‌‍‫‪‪‪‪‌‍‪‍‌‌‍‌‌‪‍‍‍‫‪‌‫‪‫‛‌‌‍‛‌‫‌‌‫‍‌‫‛‌‌‫‍‪‌‫‌‍‌‫‫‪‌‌‌‌‫‌‌‌", 57388));
			}
			XPathNodeIterator xpathNodeIterator = new kbliep(this.timttr, this).Select(lio);
			return (!xpathNodeIterator.MoveNext()) ? null : ((kbliep)xpathNodeIterator.Current).qgdmts;
		}

		private sealed partial class fnwpux : IEnumerable<kblieg>, IEnumerable, IEnumerator<kblieg>, IDisposable, IEnumerator
		{
			/// <summary>
			/// Stores the starting state and the managed id of the creating thread, as every
			/// iterator class here does.
			/// </summary>
			[DebuggerHidden]
			public fnwpux(int state)
			{
				this.rexgdf = state;
				this.rexgdh = Thread.CurrentThread.ManagedThreadId;
			}

			[DebuggerHidden]
			void IDisposable.Dispose()
			{
			}

			kblieg IEnumerator<kblieg>.Current
			{
				[DebuggerHidden]
				get
				{
					return this.rexgdg;
				}
			}

			/// <summary>
			/// Reset is not supported, so a walk can only be restarted through a new GetEnumerator
			/// call.
			/// </summary>
			[DebuggerHidden]
			void IEnumerator.Reset()
			{
				throw new NotSupportedException();
			}

			object IEnumerator.Current
			{
				[DebuggerHidden]
				get
				{
					return this.rexgdg;
				}
			}

			/// <summary>
			/// The non-generic GetEnumerator forwards to the generic one, so both interfaces share
			/// one path.
			/// </summary>
			[DebuggerHidden]
			IEnumerator IEnumerable.GetEnumerator()
			{
				return ((IEnumerable<kblieg>)this).GetEnumerator();
			}

			private int rexgdf;

			private kblieg rexgdg;

			private int rexgdh;

			public kblieg rexgdi;

			private kblieg rexgdj;
		}

		private sealed partial class fnwpuy : IEnumerable<kblieg>, IEnumerable, IEnumerator<kblieg>, IDisposable, IEnumerator
		{
			[DebuggerHidden]
			public fnwpuy(int state)
			{
				this.mehofp = state;
				this.mehofr = Thread.CurrentThread.ManagedThreadId;
			}

			[DebuggerHidden]
			void IDisposable.Dispose()
			{
			}

			/// <summary>
			/// State 0 starts at the node after mehofs, so mehofs itself is never yielded. State 1
			/// resumes after the last match, and any other state ends the walk. Nodes are followed
			/// through timttv, and only those whose timtts equals mehoft are yielded. For
			/// A→B(x)→C(y)→D(x), with mehofs=A and mehoft "x", the walk yields B, then D.
			/// </summary>
			bool IEnumerator.MoveNext()
			{
				int state = this.mehofp;
				if (state == 0)
				{
					this.mehofp = -1;
					this.mehofv = this.mehofs.timttv;
				}
				else if (state == 1)
				{
					this.mehofp = -1;
					this.mehofv = this.mehofv.timttv;
				}
				else
				{
					return false;
				}
				while (this.mehofv != null)
				{
					// String == compares values, and a null timtts matches only a null mehoft.
					if (this.mehofv.timtts == this.mehoft)
					{
						this.mehofq = this.mehofv;
						// Setting state 1 makes the next call continue from this match's successor
						// instead of restarting.
						this.mehofp = 1;
						return true;
					}
					this.mehofv = this.mehofv.timttv;
				}
				this.mehofv = null;
				return false;
			}

			kblieg IEnumerator<kblieg>.Current
			{
				[DebuggerHidden]
				get
				{
					return this.mehofq;
				}
			}

			[DebuggerHidden]
			void IEnumerator.Reset()
			{
				throw new NotSupportedException();
			}

			object IEnumerator.Current
			{
				[DebuggerHidden]
				get
				{
					return this.mehofq;
				}
			}

			[DebuggerHidden]
			IEnumerator IEnumerable.GetEnumerator()
			{
				return ((IEnumerable<kblieg>)this).GetEnumerator();
			}

			private int mehofp;

			private kblieg mehofq;

			private int mehofr;

			public kblieg mehofs;

			private string mehoft;

			public string mehofu;

			private kblieg mehofv;
		}

		private sealed partial class fnwpuz : IEnumerable<kblieg>, IEnumerable, IEnumerator<kblieg>, IDisposable, IEnumerator
		{
			[DebuggerHidden]
			public fnwpuz(int state)
			{
				this.bbmupi = state;
				this.bbmupk = Thread.CurrentThread.ManagedThreadId;
			}

			[DebuggerHidden]
			void IDisposable.Dispose()
			{
			}

			/// <summary>
			/// Yields bbmupl itself and then every node along timttv, with no filter. For A→B→null
			/// it yields A, then B. A null bbmupl yields nothing.
			/// </summary>
			bool IEnumerator.MoveNext()
			{
				int state = this.bbmupi;
				if (state == 0)
				{
					this.bbmupi = -1;
					this.bbmupm = this.bbmupl;
				}
				else if (state == 1)
				{
					this.bbmupi = -1;
					this.bbmupm = this.bbmupm.timttv;
				}
				else
				{
					return false;
				}
				// Ending with bbmupm null means every later call falls through to the state check
				// and returns false.
				if (this.bbmupm != null)
				{
					this.bbmupj = this.bbmupm;
					this.bbmupi = 1;
					return true;
				}
				this.bbmupm = null;
				return false;
			}

			kblieg IEnumerator<kblieg>.Current
			{
				[DebuggerHidden]
				get
				{
					return this.bbmupj;
				}
			}

			[DebuggerHidden]
			void IEnumerator.Reset()
			{
				throw new NotSupportedException();
			}

			object IEnumerator.Current
			{
				[DebuggerHidden]
				get
				{
					return this.bbmupj;
				}
			}

			[DebuggerHidden]
			IEnumerator IEnumerable.GetEnumerator()
			{
				return ((IEnumerable<kblieg>)this).GetEnumerator();
			}

			private int bbmupi;

			private kblieg bbmupj;

			private int bbmupk;

			public kblieg bbmupl;

			private kblieg bbmupm;
		}

		private sealed class fnwpva : IEnumerable<kblieg>, IEnumerable, IEnumerator<kblieg>, IDisposable, IEnumerator
		{
			[DebuggerHidden]
			public fnwpva(int state)
			{
				this.state = state;
				this.initialThreadId = Thread.CurrentThread.ManagedThreadId;
			}

			[DebuggerHidden]
			void IDisposable.Dispose()
			{
			}

			/// <summary>
			/// Works like fnwpuy, but the walk includes erlchx itself: state 0 begins at erlchx
			/// rather than at its successor.
			/// </summary>
			bool IEnumerator.MoveNext()
			{
				int state = this.state;
				if (state == 0)
				{
					this.state = -1;
					this.node = this.erlchx;
				}
				else if (state == 1)
				{
					this.state = -1;
					this.node = this.node.timttv;
				}
				else
				{
					return false;
				}
				while (this.node != null)
				{
					if (this.node.timtts == this.name)
					{
						this.current = this.node;
						this.state = 1;
						return true;
					}
					this.node = this.node.timttv;
				}
				this.node = null;
				return false;
			}

			kblieg IEnumerator<kblieg>.Current
			{
				[DebuggerHidden]
				get
				{
					return this.current;
				}
			}

			[DebuggerHidden]
			void IEnumerator.Reset()
			{
				throw new NotSupportedException();
			}

			object IEnumerator.Current
			{
				[DebuggerHidden]
				get
				{
					return this.current;
				}
			}

			[DebuggerHidden]
			IEnumerator<kblieg> IEnumerable<kblieg>.GetEnumerator()
			{
				kblieg.fnwpva result;
				// An instance built with state -2 is handed out as its own enumerator once, on its
				// creating thread. Any other call gets a fresh copy starting at state 0, so
				// concurrent enumerations don't share position.
				if (this.state == -2 && this.initialThreadId == Thread.CurrentThread.ManagedThreadId)
				{
					this.state = 0;
					result = this;
				}
				else
				{
					result = new kblieg.fnwpva(0);
					result.erlchx = this.erlchx;
				}
				// name is refreshed from the public erlchz on every GetEnumerator call, so the
				// public field is the input and name is the copy MoveNext compares.
				result.name = this.erlchz;
				return result;
			}

			[DebuggerHidden]
			IEnumerator IEnumerable.GetEnumerator()
			{
				return ((IEnumerable<kblieg>)this).GetEnumerator();
			}

			private int state;

			private kblieg current;

			private int initialThreadId;

			public kblieg erlchx;

			private string name;

			public string erlchz;

			private kblieg node;
		}

		private sealed class fnwpvb : IEnumerable<kblieg>, IEnumerable, IEnumerator<kblieg>, IDisposable, IEnumerator
		{
			[DebuggerHidden]
			public fnwpvb(int state)
			{
				this.state = state;
				this.initialThreadId = Thread.CurrentThread.ManagedThreadId;
			}

			[DebuggerHidden]
			void IDisposable.Dispose()
			{
				// Cleanup depends on the state. States -4 and 2 hold a live descendants
				// enumerator, and states -3, 1, -4 and 2 hold the children enumerator.
				int state = this.state;
				if (state == -4 || state == -3 || state == 1 || state == 2)
				{
					try
					{
						if (state == -4 || state == 2)
						{
							this.DisposeDescendants();
						}
					}
					finally
					{
						// In finally, so the children enumerator is released even if disposing
						// descendants throws.
						this.DisposeChildren();
					}
				}
			}

			/// <summary>
			/// Walks depth-first in pre-order. Each child is yielded first (state 1), and on the
			/// next call a nested enumerator from child.xakotu(depth+1) streams that child's
			/// subtree (states -4 and 2). For B with child C, followed by D, the order is B, C, D.
			/// </summary>
			bool IEnumerator.MoveNext()
			{
				bool completed = false;
				try
				{
					int state = this.state;
					if (state == 0)
					{
						this.state = -1;
						// The check runs on the first MoveNext, not at construction. Each nested
						// level adds one to depth, so very deep nesting raises an
						// ArgumentException instead of recursing further.
						if (this.depth > kbliec.aweqso)
						{
							throw new ArgumentException(kbljmn.uemyro("‍‍‫‪‌‍‫‫‫‍‌‪‪‪‌‪‌‫‬‌‪‭‌‍‪‌‫‫‭‫‪‍‪‍‎‌‭‫‌‍‪‬‫‌‪‪‫‍‪‬‌‫‌‍‬‍‪‌‫‭‫‮‪‭‭‌‌‫‪‪‌‫‍‌‪‍‭‭‫‌‪‪‪‫‌‌‫‌‌‬‪‍‪‪‪‫‌‪‍‪‌‫‌‌‍‫‌㬳‬㬧‭㭠‭䯈", 57716));
						}
						this.children = ((IEnumerable<kblieg>)this.cuicun.timttr).GetEnumerator();
						this.state = -3;
					}
					else if (state == 1)
					{
						this.state = -3;
						this.descendants = this.child.xakotu(this.depth + 1).GetEnumerator();
						this.state = -4;
					}
					else if (state == 2)
					{
						this.state = -4;
					}
					else
					{
						completed = true;
						return false;
					}
					while (true)
					{
						// Resumes draining the current child's subtree before advancing to the
						// next child.
						if (this.descendants != null)
						{
							if (this.descendants.MoveNext())
							{
								this.current = this.descendants.Current;
								this.state = 2;
								completed = true;
								return true;
							}
							// Clearing descendants and child routes the loop back to the children
							// enumerator.
							this.DisposeDescendants();
							this.descendants = null;
							this.child = null;
						}
						if (!this.children.MoveNext())
						{
							break;
						}
						this.child = this.children.Current;
						this.current = this.child;
						this.state = 1;
						completed = true;
						return true;
					}
					this.DisposeChildren();
					this.children = null;
					completed = true;
					return false;
				}
				finally
				{
					// completed stays false only when an exception escaped, and then both
					// enumerators are disposed before it propagates.
					if (!completed)
					{
						((IDisposable)this).Dispose();
					}
				}
			}

			/// <summary>
			/// Resets state to -1 so a later Dispose has nothing left to release.
			/// </summary>
			private void DisposeChildren()
			{
				this.state = -1;
				if (this.children != null)
				{
					this.children.Dispose();
				}
			}

			/// <summary>
			/// Drops back to state -3, which marks that only the children enumerator is still open.
			/// </summary>
			private void DisposeDescendants()
			{
				this.state = -3;
				if (this.descendants != null)
				{
					this.descendants.Dispose();
				}
			}

			kblieg IEnumerator<kblieg>.Current
			{
				[DebuggerHidden]
				get
				{
					return this.current;
				}
			}

			[DebuggerHidden]
			void IEnumerator.Reset()
			{
				throw new NotSupportedException();
			}

			object IEnumerator.Current
			{
				[DebuggerHidden]
				get
				{
					return this.current;
				}
			}

			[DebuggerHidden]
			IEnumerator<kblieg> IEnumerable<kblieg>.GetEnumerator()
			{
				kblieg.fnwpvb result;
				if (this.state == -2 && this.initialThreadId == Thread.CurrentThread.ManagedThreadId)
				{
					this.state = 0;
					result = this;
				}
				else
				{
					result = new kblieg.fnwpvb(0);
					result.cuicun = this.cuicun;
				}
				// Each GetEnumerator call copies the public cuicum into depth, so the limit check
				// in MoveNext sees the requested level.
				result.depth = this.cuicum;
				return result;
			}

			[DebuggerHidden]
			IEnumerator IEnumerable.GetEnumerator()
			{
				return ((IEnumerable<kblieg>)this).GetEnumerator();
			}

			private int state;

			private kblieg current;

			private int initialThreadId;

			private int depth;

			public int cuicum;

			public kblieg cuicun;

			private IEnumerator<kblieg> children;

			private kblieg child;

			private IEnumerator<kblieg> descendants;
		}

		private sealed partial class fnwpvc : IEnumerable<kblieg>, IEnumerable, IEnumerator<kblieg>, IDisposable, IEnumerator
		{
			/// <summary>
			/// Records the starting state and creating thread like the other iterators. Its fields
			/// repeat fnwpvb's layout of a state, a current item, a thread id, two ints, a source
			/// node and two nested enumerators.
			/// </summary>
			[DebuggerHidden]
			public fnwpvc(int state)
			{
				this.qpvuwr = state;
				this.qpvuwt = Thread.CurrentThread.ManagedThreadId;
			}

			private int qpvuwr;

			private kblieg qpvuws;

			private int qpvuwt;

			private int qpvuwu;

			public int qpvuwv;

			public kblieg qpvuww;

			private IEnumerator<kblieg> qpvuwx;

			private kblieg qpvuwy;

			private IEnumerator<kblieg> qpvuwz;
		}
	}
}
