/*
 * Lazy, forward-only sequences over xmuxez nodes, where each class is both the sequence and its
 * own enumerator. ywtlyg, ywtlyh and ywtlyi follow the sflenj link from node to node, and ywtlyg
 * and ywtlyi yield only nodes whose Name equals a stored name. ywtlyj walks the sflemq children of
 * a node depth-first, recursing through kblwvn with a depth counter. An integer state field
 * records where MoveNext resumes. A state of -2 marks a sequence that has not yet handed out an
 * enumerator, so the first GetEnumerator call on the creating thread can reuse the object instead
 * of allocating a copy.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;
using System.Xml.XPath;

namespace IronPdf.Extensions
{
	internal partial class xmuxez : IXPathNavigable
	{
		private sealed partial class ywtlyf : IEnumerable<xmuxez>, IEnumerable, IEnumerator<xmuxez>, IDisposable, IEnumerator
		{
			[DebuggerHidden]
			IEnumerator<xmuxez> IEnumerable<xmuxez>.GetEnumerator()
			{
				ywtlyf enumerator;
				// This object is reused only while it is still unstarted (-2) and only on the
				// thread that built it; a second foreach or another thread gets a fresh copy, so
				// two walks never share cursor state.
				if (frlkve == -2 && frlkvg == Thread.CurrentThread.ManagedThreadId)
				{
					frlkve = 0;
					enumerator = this;
				}
				else
				{
					enumerator = new ywtlyf(0);
					// The fresh copy takes the same source field, so it walks from the same node
					// as the original.
					enumerator.frlkvh = frlkvh;
				}
				return enumerator;
			}

			[DebuggerHidden]
			IEnumerator IEnumerable.GetEnumerator()
			{
				return ((IEnumerable<xmuxez>)this).GetEnumerator();
			}
		}

		private sealed class ywtlyg : IEnumerable<xmuxez>, IEnumerable, IEnumerator<xmuxez>, IDisposable, IEnumerator
		{
			/// <summary>
			/// Resume point: 0 before the first MoveNext, 1 after yielding a match, -1 while
			/// running or finished, and -2 for a sequence not yet enumerated.
			/// </summary>
			private int state;

			private xmuxez current;

			private int initialThreadId;

			public xmuxez pqwwmj;

			private string name;

			/// <summary>
			/// Input set by the creator; GetEnumerator copies it into name so each enumerator keeps
			/// its own filter.
			/// </summary>
			public string pqwwml;

			private xmuxez node;

			xmuxez IEnumerator<xmuxez>.Current
			{
				[DebuggerHidden]
				get
				{
					return current;
				}
			}

			object IEnumerator.Current
			{
				[DebuggerHidden]
				get
				{
					return current;
				}
			}

			[DebuggerHidden]
			public ywtlyg(int acjq)
			{
				state = acjq;
				initialThreadId = Thread.CurrentThread.ManagedThreadId;
			}

			[DebuggerHidden]
			void IDisposable.Dispose()
			{
			}

			bool IEnumerator.MoveNext()
			{
				switch (state)
				{
					case 0:
						state = -1;
						// The walk begins at the node after pqwwmj, so pqwwmj itself is never
						// yielded.
						node = pqwwmj.sflenj;
						break;
					case 1:
						state = -1;
						node = node.sflenj;
						break;
					default:
						return false;
				}
				// Non-matching nodes are skipped inside a single call; if the following nodes are
				// named A, B, A and name is "A", the first and third are yielded.
				while (node != null)
				{
					if (node.Name == name)
					{
						current = node;
						state = 1;
						return true;
					}
					node = node.sflenj;
				}
				// State stays -1 here, so every later MoveNext returns false.
				node = null;
				return false;
			}

			[DebuggerHidden]
			void IEnumerator.Reset()
			{
				// Resetting is not possible; a new walk needs a new GetEnumerator call.
				throw new NotSupportedException();
			}

			[DebuggerHidden]
			IEnumerator<xmuxez> IEnumerable<xmuxez>.GetEnumerator()
			{
				ywtlyg enumerator;
				if (state == -2 && initialThreadId == Thread.CurrentThread.ManagedThreadId)
				{
					state = 0;
					enumerator = this;
				}
				else
				{
					enumerator = new ywtlyg(0);
					enumerator.pqwwmj = pqwwmj;
				}
				// The filter is assigned on both branches, so a reused object and a fresh copy
				// compare against the same name.
				enumerator.name = pqwwml;
				return enumerator;
			}

			[DebuggerHidden]
			IEnumerator IEnumerable.GetEnumerator()
			{
				return ((IEnumerable<xmuxez>)this).GetEnumerator();
			}
		}

		private sealed class ywtlyh : IEnumerable<xmuxez>, IEnumerable, IEnumerator<xmuxez>, IDisposable, IEnumerator
		{
			private int state;

			private xmuxez current;

			private int initialThreadId;

			public xmuxez slmhnj;

			private xmuxez node;

			xmuxez IEnumerator<xmuxez>.Current
			{
				[DebuggerHidden]
				get
				{
					return current;
				}
			}

			object IEnumerator.Current
			{
				[DebuggerHidden]
				get
				{
					return current;
				}
			}

			[DebuggerHidden]
			public ywtlyh(int acjr)
			{
				state = acjr;
				initialThreadId = Thread.CurrentThread.ManagedThreadId;
			}

			[DebuggerHidden]
			void IDisposable.Dispose()
			{
			}

			bool IEnumerator.MoveNext()
			{
				switch (state)
				{
					case 0:
						state = -1;
						// Unlike ywtlyg, the start node itself is the first item; a null slmhnj
						// gives an empty sequence.
						node = slmhnj;
						break;
					case 1:
						state = -1;
						node = node.sflenj;
						break;
					default:
						return false;
				}
				// There is no filter, so each call advances exactly one link.
				if (node != null)
				{
					current = node;
					state = 1;
					return true;
				}
				node = null;
				return false;
			}

			[DebuggerHidden]
			void IEnumerator.Reset()
			{
				throw new NotSupportedException();
			}

			[DebuggerHidden]
			IEnumerator<xmuxez> IEnumerable<xmuxez>.GetEnumerator()
			{
				ywtlyh enumerator;
				if (state == -2 && initialThreadId == Thread.CurrentThread.ManagedThreadId)
				{
					state = 0;
					enumerator = this;
				}
				else
				{
					enumerator = new ywtlyh(0);
					enumerator.slmhnj = slmhnj;
				}
				return enumerator;
			}

			[DebuggerHidden]
			IEnumerator IEnumerable.GetEnumerator()
			{
				return ((IEnumerable<xmuxez>)this).GetEnumerator();
			}
		}

		private sealed partial class ywtlyi : IEnumerable<xmuxez>, IEnumerable, IEnumerator<xmuxez>, IDisposable, IEnumerator
		{
			private int macyuy;

			private xmuxez current;

			private int macyva;

			public xmuxez macyvb;

			private string macyvc;

			public string macyvd;

			private xmuxez node;

			xmuxez IEnumerator<xmuxez>.Current
			{
				[DebuggerHidden]
				get
				{
					return current;
				}
			}

			object IEnumerator.Current
			{
				[DebuggerHidden]
				get
				{
					return current;
				}
			}

			[DebuggerHidden]
			public ywtlyi(int acjs)
			{
				macyuy = acjs;
				macyva = Thread.CurrentThread.ManagedThreadId;
			}

			[DebuggerHidden]
			void IDisposable.Dispose()
			{
			}

			bool IEnumerator.MoveNext()
			{
				switch (macyuy)
				{
					case 0:
						macyuy = -1;
						// This starts at macyvb itself, so the start node is yielded when its Name
						// matches.
						node = macyvb;
						break;
					case 1:
						macyuy = -1;
						node = node.sflenj;
						break;
					default:
						return false;
				}
				while (node != null)
				{
					// String == compares ordinally, and a null macyvc matches only nodes whose
					// Name is null.
					if (node.Name == macyvc)
					{
						current = node;
						macyuy = 1;
						return true;
					}
					node = node.sflenj;
				}
				node = null;
				return false;
			}

			[DebuggerHidden]
			void IEnumerator.Reset()
			{
				throw new NotSupportedException();
			}

			[DebuggerHidden]
			IEnumerator IEnumerable.GetEnumerator()
			{
				return ((IEnumerable<xmuxez>)this).GetEnumerator();
			}
		}

		private sealed partial class ywtlyj : IEnumerable<xmuxez>, IEnumerable, IEnumerator<xmuxez>, IDisposable, IEnumerator
		{
			private int tfshrm;

			private xmuxez current;

			private int tfshro;

			/// <summary>
			/// Depth of this level, checked against xmuxev.mffyvz and passed on as tfshrp + 1 to
			/// each child's walk.
			/// </summary>
			private int tfshrp;

			public int tfshrq;

			public xmuxez tfshrr;

			private IEnumerator<xmuxez> childEnumerator;

			private xmuxez currentChild;

			private IEnumerator<xmuxez> descendantEnumerator;

			xmuxez IEnumerator<xmuxez>.Current
			{
				[DebuggerHidden]
				get
				{
					return current;
				}
			}

			object IEnumerator.Current
			{
				[DebuggerHidden]
				get
				{
					return current;
				}
			}

			[DebuggerHidden]
			public ywtlyj(int acjt)
			{
				tfshrm = acjt;
				tfshro = Thread.CurrentThread.ManagedThreadId;
			}

			[DebuggerHidden]
			void IDisposable.Dispose()
			{
				// States -3 and 1 mean the child enumerator is open, and -4 and 2 mean a
				// descendant enumerator is open too. Descendants are disposed first, and the
				// finally clause disposes the children even if that step throws.
				int state = tfshrm;
				if (state == -4 || state == -3 || state == 1 || state == 2)
				{
					try
					{
						if (state == -4 || state == 2)
						{
							DisposeDescendants();
						}
					}
					finally
					{
						DisposeChildren();
					}
				}
			}

			bool IEnumerator.MoveNext()
			{
				bool handled = false;
				try
				{
					switch (tfshrm)
					{
						case 0:
							tfshrm = -1;
							// This stops unbounded recursion: a tree nested past mffyvz levels
							// throws at the first level beyond the limit.
							if (tfshrp > xmuxev.mffyvz)
							{
								throw new ArgumentException(xmuzql.dmgoay("", 62471));
							}
							childEnumerator = tfshrr.sflemq.GetEnumerator();
							tfshrm = -3;
							break;
						case 1:
							tfshrm = -3;
							// After a child has been yielded (state 1), the next call enters that
							// child's subtree, which gives pre-order. With children C1 (which
							// holds D) and C2, the walk yields C1, D, C2.
							descendantEnumerator = currentChild.kblwvn(tfshrp + 1).GetEnumerator();
							tfshrm = -4;
							break;
						case 2:
							tfshrm = -4;
							break;
						default:
							handled = true;
							return false;
					}
					if (tfshrm == -4)
					{
						if (descendantEnumerator.MoveNext())
						{
							current = descendantEnumerator.Current;
							tfshrm = 2;
							handled = true;
							return true;
						}
						// Once the subtree is exhausted, the same call falls through to advance to
						// the next child.
						DisposeDescendants();
						descendantEnumerator = null;
						currentChild = null;
					}
					if (childEnumerator.MoveNext())
					{
						currentChild = childEnumerator.Current;
						current = currentChild;
						tfshrm = 1;
						handled = true;
						return true;
					}
					DisposeChildren();
					childEnumerator = null;
					handled = true;
					return false;
				}
				finally
				{
					// handled stays false only when an exception escapes, for example the depth
					// ArgumentException or a throw from an inner enumerator, so open enumerators
					// are disposed before the exception propagates.
					if (!handled)
					{
						((IDisposable)this).Dispose();
					}
				}
			}

			private void DisposeChildren()
			{
				// Setting -1 first means a later Dispose or MoveNext does nothing more.
				tfshrm = -1;
				if (childEnumerator != null)
				{
					childEnumerator.Dispose();
				}
			}

			private void DisposeDescendants()
			{
				tfshrm = -3;
				if (descendantEnumerator != null)
				{
					descendantEnumerator.Dispose();
				}
			}

			[DebuggerHidden]
			void IEnumerator.Reset()
			{
				throw new NotSupportedException();
			}
		}
	}
}
