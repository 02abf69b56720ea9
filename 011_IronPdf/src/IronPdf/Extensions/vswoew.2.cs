/*
 * Three nested enumerators on vswoew produce their results lazily, one item per MoveNext call.
 * Each keeps an integer state: 0 before the first call, -3 while an inner enumerator is open, a
 * positive value when paused after yielding, and -1 once finished or released. The first yields
 * its owner and then those items of owner.kgpfqk() whose Name equals qybmwc. The second yields
 * children from owner.pmnrew whose Name equals a stored name. The third splits the dkweli text of
 * each node from owner.pmnrev.vnjfgn into words.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Xml.XPath;

namespace IronPdf.Extensions
{
	internal partial class vswoew : IXPathNavigable
	{
		private sealed partial class ydnscy : IEnumerable<vswoew>, IEnumerable, IEnumerator<vswoew>, IDisposable, IEnumerator
		{
			/// <summary>
			/// Case 0 yields the owner itself and moves to state 1. State 1 opens the enumerator
			/// over owner.kgpfqk() and starts scanning, and state 2 resumes the scan after a match.
			/// Any other state returns false.
			/// </summary>
			bool System.Collections.IEnumerator.MoveNext()
			{
				bool completed = false;
				try
				{
					vswoew owner = qybmwb;
					switch (qybmvy)
					{
						case 0:
							qybmvy = -1;
							qybmvz = owner;
							qybmvy = 1;
							completed = true;
							return true;
						case 1:
							qybmvy = -1;
							qybmwe = owner.kgpfqk().GetEnumerator();
							qybmvy = -3;
							break;
						case 2:
							qybmvy = -3;
							break;
						default:
							completed = true;
							return false;
					}
					// The inner enumerator keeps its position between calls, so each call
					// continues after the last match rather than restarting.
					while (qybmwe.MoveNext())
					{
						vswoew child = qybmwe.Current;
						if (child.Name == qybmwc)
						{
							qybmvz = child;
							qybmvy = 2;
							completed = true;
							return true;
						}
					}
					// Reaching the end disposes the inner enumerator and sets state -1, so later
					// calls fall to the default case and return false.
					inanks();
					qybmwe = null;
					completed = true;
					return false;
				}
				finally
				{
					// completed is set just before every return, so this runs only when an
					// exception escapes; disposing then releases the open inner enumerator.
					if (!completed)
					{
						((IDisposable)this).Dispose();
					}
				}
			}

			private void inanks()
			{
				qybmvy = -1;
				if (qybmwe != null)
				{
					qybmwe.Dispose();
				}
			}

			vswoew System.Collections.Generic.IEnumerator<vswoew>.Current
			{
				[DebuggerHidden]
				get
				{
					return qybmvz;
				}
			}

			[DebuggerHidden]
			void System.Collections.IEnumerator.Reset()
			{
				// A new pass needs a fresh enumerator from GetEnumerator instead of Reset.
				throw new NotSupportedException();
			}

			object System.Collections.IEnumerator.Current
			{
				[DebuggerHidden]
				get
				{
					return qybmvz;
				}
			}

			[DebuggerHidden]
			IEnumerator System.Collections.IEnumerable.GetEnumerator()
			{
				return ((System.Collections.Generic.IEnumerable<vswoew>)this).GetEnumerator();
			}
		}

		private sealed class ydnscz : IEnumerable<vswoew>, IEnumerable, IEnumerator<vswoew>, IDisposable, IEnumerator
		{
			private int state;

			private vswoew current;
			private int initialThreadId;

			public vswoew akusmt;

			private string name;

			public string akusmv;

			private IEnumerator<vswoew> children;

			[DebuggerHidden]
			public ydnscz(int initialState)
			{
				state = initialState;
				initialThreadId = Environment.CurrentManagedThreadId;
			}

			[DebuggerHidden]
			void System.IDisposable.Dispose()
			{
				// Only states -3 and 1 hold an open children enumerator, so only they have
				// anything to release.
				if (state == -3 || state == 1)
				{
					ReleaseChildren();
				}
			}

			bool System.Collections.IEnumerator.MoveNext()
			{
				bool completed = false;
				try
				{
					vswoew owner = akusmt;
					switch (state)
					{
						case 0:
							state = -1;
							children = ((IEnumerable<vswoew>)owner.pmnrew).GetEnumerator();
							state = -3;
							break;
						case 1:
							state = -3;
							break;
						default:
							completed = true;
							return false;
					}
					while (children.MoveNext())
					{
						vswoew child = children.Current;
						// String == compares ordinally and is case-sensitive, so "Item" does not
						// match "item".
						if (child.Name == name)
						{
							current = child;
							state = 1;
							completed = true;
							return true;
						}
					}
					ReleaseChildren();
					children = null;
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

			private void ReleaseChildren()
			{
				// Setting state -1 before disposing makes any later MoveNext return false.
				state = -1;
				if (children != null)
				{
					children.Dispose();
				}
			}

			vswoew System.Collections.Generic.IEnumerator<vswoew>.Current
			{
				[DebuggerHidden]
				get
				{
					return current;
				}
			}

			[DebuggerHidden]
			void System.Collections.IEnumerator.Reset()
			{
				throw new NotSupportedException();
			}

			object System.Collections.IEnumerator.Current
			{
				[DebuggerHidden]
				get
				{
					return current;
				}
			}

			[DebuggerHidden]
			IEnumerator<vswoew> System.Collections.Generic.IEnumerable<vswoew>.GetEnumerator()
			{
				ydnscz enumerator;
				// The instance is reused only for a request on its creating thread while still at
				// -2. Other requests, including ones from other threads, get a fresh enumerator at
				// state 0 with the same owner, so passes don't share position.
				if (state == -2 && initialThreadId == Environment.CurrentManagedThreadId)
				{
					state = 0;
					enumerator = this;
				}
				else
				{
					enumerator = new ydnscz(0);
					enumerator.akusmt = akusmt;
				}
				// The name is copied from akusmv at this point, so changing akusmv later does not
				// affect an enumerator already handed out.
				enumerator.name = akusmv;
				return enumerator;
			}

			[DebuggerHidden]
			IEnumerator System.Collections.IEnumerable.GetEnumerator()
			{
				return ((System.Collections.Generic.IEnumerable<vswoew>)this).GetEnumerator();
			}
		}

		private sealed partial class ydnsda : IEnumerable<string>, IEnumerable, IEnumerator<string>, IDisposable, IEnumerator
		{
			private int state;

			private string current;
			private int initialThreadId;

			public vswoew kwaccj;

			private IEnumerator<vswoem> nodes;

			private string[] words;

			private int index;

			[DebuggerHidden]
			public ydnsda(int initialState)
			{
				state = initialState;
				initialThreadId = Environment.CurrentManagedThreadId;
			}

			bool System.Collections.IEnumerator.MoveNext()
			{
				bool completed = false;
				try
				{
					vswoew owner = kwaccj;
					bool resume = false;
					switch (state)
					{
						case 0:
							state = -1;
							IEnumerable<vswoem> found = owner.pmnrev.vnjfgn(vswqqi.ymnhmw("", 59699));
							nodes = found.GetEnumerator();
							state = -3;
							break;
						case 1:
							state = -3;
							// State 1 means a word was just yielded. The index is advanced, and
							// resume skips fetching the next node so the rest of the current word
							// array is read first.
							index = index + 1;
							resume = true;
							break;
						default:
							completed = true;
							return false;
					}
					while (resume || nodes.MoveNext())
					{
						if (!resume)
						{
							// A null separator array splits on whitespace, and RemoveEmptyEntries
							// drops the empty pieces left by runs of spaces. For example, "a  b"
							// yields "a" then "b", and blank text yields no words.
							words = nodes.Current.dkweli.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
							index = 0;
						}
						resume = false;
						if (index < words.Length)
						{
							current = words[index];
							state = 1;
							completed = true;
							return true;
						}
						// Once a node's words are used up, the loop moves on and splits the next
						// node's text.
						words = null;
					}
					ReleaseNodes();
					nodes = null;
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

			private void ReleaseNodes()
			{
				state = -1;
				if (nodes != null)
				{
					nodes.Dispose();
				}
			}

			string System.Collections.Generic.IEnumerator<string>.Current
			{
				[DebuggerHidden]
				get
				{
					return current;
				}
			}

			[DebuggerHidden]
			void System.Collections.IEnumerator.Reset()
			{
				throw new NotSupportedException();
			}

			object System.Collections.IEnumerator.Current
			{
				[DebuggerHidden]
				get
				{
					return current;
				}
			}

			[DebuggerHidden]
			IEnumerator<string> System.Collections.Generic.IEnumerable<string>.GetEnumerator()
			{
				ydnsda enumerator;
				// This uses the same reuse rule as the name-filtering enumerator: the instance
				// itself is used only at -2 on its creating thread.
				if (state == -2 && initialThreadId == Environment.CurrentManagedThreadId)
				{
					state = 0;
					enumerator = this;
				}
				else
				{
					enumerator = new ydnsda(0);
					enumerator.kwaccj = kwaccj;
				}
				// Only the owner is needed to start a pass, so no other field is copied here.
				return enumerator;
			}

			[DebuggerHidden]
			IEnumerator System.Collections.IEnumerable.GetEnumerator()
			{
				return ((System.Collections.Generic.IEnumerable<string>)this).GetEnumerator();
			}
		}
	}
}
