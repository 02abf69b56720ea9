/*
 * Lazy sequence adapters built as explicit state machines: immvzj keeps only the items of an
 * untyped sequence that are of type l, immvzk casts every item to l, immvzl yields a source and
 * then one extra item, immvzm yields one item and then a source, and immvzi rebuilds itself around
 * a further selector. In the classes whose MoveNext is shown, an int state is 0 before the first
 * call, -3 while the inner enumerator is open, positive after a yield, and -1 when finished. The
 * inner enumerator is opened on the first MoveNext, and an exception escaping MoveNext disposes
 * it.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
	internal static partial class jydczj
	{
		internal sealed partial class immvzi<i, l> : immvyp<l>
		{
			/// <summary>
			/// Returns a new immvzi&lt;i, TResult&gt; built from the same first two fields and from
			/// ypchcz given the stored vlfaxm and the new selector, so only the element type
			/// changes while i stays.
			/// </summary>
			public override global::System.Collections.Generic.IEnumerable<TResult> vytugy<TResult>(global::System.Func<l, TResult> selector)
			{
				return new immvzi<i, TResult>(vlfaxk, vlfaxl, ypchcz(vlfaxm, selector));
			}
		}

		private sealed partial class immvzj<l> : global::System.Collections.Generic.IEnumerable<l>, global::System.Collections.IEnumerable, global::System.Collections.Generic.IEnumerator<l>, global::System.Collections.IEnumerator, global::System.IDisposable
		{
			/// <summary>
			/// State: 0 not started, -1 running or finished, -3 inner enumerator open, 1 suspended
			/// after a yield.
			/// </summary>
			private int jgcmtt;

			private l jgcmtu;

			private int jgcmtv;

			/// <summary>
			/// MoveNext enumerates this private copy; the public jgcmtx beside it is what the
			/// creator fills in.
			/// </summary>
			private global::System.Collections.IEnumerable jgcmtw;

			public global::System.Collections.IEnumerable jgcmtx;

			/// <summary>
			/// Non-generic, so it need not be IDisposable; DisposeEnumerator tests for that.
			/// </summary>
			private global::System.Collections.IEnumerator jgcmty;

			l global::System.Collections.Generic.IEnumerator<l>.Current
			{
				get
				{
					return jgcmtu;
				}
			}

			object global::System.Collections.IEnumerator.Current
			{
				get
				{
					return jgcmtu;
				}
			}

			void global::System.IDisposable.Dispose()
			{
				int state = jgcmtt;
				// Only states -3 and 1 have an open inner enumerator; in state 0 nothing was
				// opened, and in -1 it is already released.
				if (state == -3 || state == 1)
				{
					try
					{
					}
					finally
					{
						// DisposeEnumerator sets the state to -1 first, so a second Dispose does
						// nothing.
						DisposeEnumerator();
					}
				}
			}

			bool global::System.Collections.IEnumerator.MoveNext()
			{
				// Set just before each normal return; if an exception leaves the try instead, the
				// finally disposes the inner enumerator.
				bool flag = false;
				try
				{
					switch (jgcmtt)
					{
					case 0:
						// Set to -1 before GetEnumerator so a throw there leaves the object
						// finished rather than retrying from 0.
						jgcmtt = -1;
						jgcmty = jgcmtw.GetEnumerator();
						jgcmtt = -3;
						break;
					case 1:
						jgcmtt = -3;
						break;
					default:
						flag = true;
						return false;
					}
					while (jgcmty.MoveNext())
					{
						object obj = jgcmty.Current;
						// The type test drops non-matching items and nulls, e.g. source {1, "a",
						// null, 2} with l = int yields 1, then 2.
						if (obj is l)
						{
							jgcmtu = (l)obj;
							jgcmtt = 1;
							flag = true;
							return true;
						}
					}
					// Source exhausted: release and clear the inner enumerator; state -1 makes
					// later calls return false.
					DisposeEnumerator();
					jgcmty = null;
					flag = true;
					return false;
				}
				finally
				{
					if (!flag)
					{
						((global::System.IDisposable)this).Dispose();
					}
				}
			}

			private void DisposeEnumerator()
			{
				jgcmtt = -1;
				IDisposable disposable = jgcmty as IDisposable;
				if (disposable != null)
				{
					disposable.Dispose();
				}
			}

			void global::System.Collections.IEnumerator.Reset()
			{
				// Restarting means calling GetEnumerator again.
				throw new global::System.NotSupportedException();
			}

			global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator()
			{
				return ((global::System.Collections.Generic.IEnumerable<l>)this).GetEnumerator();
			}
		}

		private sealed partial class immvzk<l> : global::System.Collections.Generic.IEnumerable<l>, global::System.Collections.IEnumerable, global::System.Collections.Generic.IEnumerator<l>, global::System.Collections.IEnumerator, global::System.IDisposable
		{
			/// <summary>
			/// Same state values as in immvzj.
			/// </summary>
			private int kfwxbi;

			private l kfwxbj;

			private int kfwxbk;

			private global::System.Collections.IEnumerable kfwxbl;

			public global::System.Collections.IEnumerable kfwxbm;

			private global::System.Collections.IEnumerator kfwxbn;

			l global::System.Collections.Generic.IEnumerator<l>.Current
			{
				get
				{
					return kfwxbj;
				}
			}

			object global::System.Collections.IEnumerator.Current
			{
				get
				{
					return kfwxbj;
				}
			}

			void global::System.IDisposable.Dispose()
			{
				int state = kfwxbi;
				if (state == -3 || state == 1)
				{
					try
					{
					}
					finally
					{
						DisposeEnumerator();
					}
				}
			}

			bool global::System.Collections.IEnumerator.MoveNext()
			{
				bool flag = false;
				try
				{
					switch (kfwxbi)
					{
					case 0:
						kfwxbi = -1;
						kfwxbn = kfwxbl.GetEnumerator();
						kfwxbi = -3;
						break;
					case 1:
						kfwxbi = -3;
						break;
					default:
						flag = true;
						return false;
					}
					if (kfwxbn.MoveNext())
					{
						object obj = kfwxbn.Current;
						// Unchecked cast: an item that is not an l throws, e.g. {1, "a"} with l =
						// int yields 1 and then throws on "a", and the finally disposes the source
						// enumerator before the exception propagates.
						kfwxbj = (l)obj;
						kfwxbi = 1;
						flag = true;
						return true;
					}
					// Unlike immvzj, each MoveNext here takes exactly one source item, so no loop
					// is needed.
					DisposeEnumerator();
					kfwxbn = null;
					flag = true;
					return false;
				}
				finally
				{
					if (!flag)
					{
						((global::System.IDisposable)this).Dispose();
					}
				}
			}

			private void DisposeEnumerator()
			{
				kfwxbi = -1;
				IDisposable disposable = kfwxbn as IDisposable;
				if (disposable != null)
				{
					disposable.Dispose();
				}
			}

			void global::System.Collections.IEnumerator.Reset()
			{
				throw new global::System.NotSupportedException();
			}

			global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator()
			{
				return ((global::System.Collections.Generic.IEnumerable<l>)this).GetEnumerator();
			}
		}

		private sealed partial class immvzl<i> : global::System.Collections.Generic.IEnumerable<i>, global::System.Collections.IEnumerable, global::System.Collections.Generic.IEnumerator<i>, global::System.Collections.IEnumerator, global::System.IDisposable
		{
			private int bhyycp;

			private i bhyycq;

			private int bhyycr;

			private global::System.Collections.Generic.IEnumerable<i> bhyycs;

			public global::System.Collections.Generic.IEnumerable<i> bhyyct;

			/// <summary>
			/// The extra item yielded after the source; the public bhyycv is the one set by the
			/// creator.
			/// </summary>
			private i bhyycu;

			public i bhyycv;

			/// <summary>
			/// Typed as IEnumerator&lt;i&gt;, which is IDisposable, so DisposeEnumerator only
			/// checks for null.
			/// </summary>
			private global::System.Collections.Generic.IEnumerator<i> bhyycw;

			i global::System.Collections.Generic.IEnumerator<i>.Current
			{
				get
				{
					return bhyycq;
				}
			}

			object global::System.Collections.IEnumerator.Current
			{
				get
				{
					return bhyycq;
				}
			}

			void global::System.IDisposable.Dispose()
			{
				int state = bhyycp;
				if (state == -3 || state == 1)
				{
					try
					{
					}
					finally
					{
						DisposeEnumerator();
					}
				}
			}

			bool global::System.Collections.IEnumerator.MoveNext()
			{
				bool flag = false;
				try
				{
					switch (bhyycp)
					{
					case 0:
						bhyycp = -1;
						bhyycw = bhyycs.GetEnumerator();
						bhyycp = -3;
						break;
					case 1:
						bhyycp = -3;
						break;
					// State 2 means the extra item was already yielded, so the sequence ends here.
					case 2:
						bhyycp = -1;
						flag = true;
						return false;
					default:
						flag = true;
						return false;
					}
					if (bhyycw.MoveNext())
					{
						bhyycq = bhyycw.Current;
						bhyycp = 1;
						flag = true;
						return true;
					}
					DisposeEnumerator();
					bhyycw = null;
					// After the source ends, the extra item is yielded once, e.g. source {1, 2}
					// with extra 3 gives 1, 2, 3, and an empty source gives only 3.
					bhyycq = bhyycu;
					bhyycp = 2;
					flag = true;
					return true;
				}
				finally
				{
					if (!flag)
					{
						((global::System.IDisposable)this).Dispose();
					}
				}
			}

			private void DisposeEnumerator()
			{
				bhyycp = -1;
				if (bhyycw != null)
				{
					bhyycw.Dispose();
				}
			}

			void global::System.Collections.IEnumerator.Reset()
			{
				throw new global::System.NotSupportedException();
			}

			global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator()
			{
				return ((global::System.Collections.Generic.IEnumerable<i>)this).GetEnumerator();
			}
		}

		private sealed partial class immvzm<i> : global::System.Collections.Generic.IEnumerable<i>, global::System.Collections.IEnumerable, global::System.Collections.Generic.IEnumerator<i>, global::System.Collections.IEnumerator, global::System.IDisposable
		{
			private int eloisu;

			private i eloisv;

			private int eloisw;

			/// <summary>
			/// The leading item yielded before any source item; eloisy is the public field the
			/// creator sets.
			/// </summary>
			private i eloisx;

			public i eloisy;

			private global::System.Collections.Generic.IEnumerable<i> eloisz;

			public global::System.Collections.Generic.IEnumerable<i> eloita;

			private global::System.Collections.Generic.IEnumerator<i> eloitb;

			i global::System.Collections.Generic.IEnumerator<i>.Current
			{
				get
				{
					return eloisv;
				}
			}

			object global::System.Collections.IEnumerator.Current
			{
				get
				{
					return eloisv;
				}
			}

			void global::System.IDisposable.Dispose()
			{
				int state = eloisu;
				// Here state 1 means the leading item was yielded but the source is not open yet,
				// so only -3 and 2 need cleanup.
				if (state == -3 || state == 2)
				{
					try
					{
					}
					finally
					{
						DisposeEnumerator();
					}
				}
			}

			bool global::System.Collections.IEnumerator.MoveNext()
			{
				bool flag = false;
				try
				{
					switch (eloisu)
					{
					// The first call yields the leading item without touching the source, e.g.
					// item 0 and source {1, 2} give 0, 1, 2.
					case 0:
						eloisu = -1;
						eloisv = eloisx;
						eloisu = 1;
						flag = true;
						return true;
					case 1:
						eloisu = -1;
						// The source is opened only on the second MoveNext, so a caller that stops
						// after the first item never enumerates it.
						eloitb = eloisz.GetEnumerator();
						eloisu = -3;
						break;
					case 2:
						eloisu = -3;
						break;
					default:
						flag = true;
						return false;
					}
					if (eloitb.MoveNext())
					{
						// State 2 marks a suspension with the source enumerator open.
						eloisv = eloitb.Current;
						eloisu = 2;
						flag = true;
						return true;
					}
					DisposeEnumerator();
					eloitb = null;
					flag = true;
					return false;
				}
				finally
				{
					if (!flag)
					{
						((global::System.IDisposable)this).Dispose();
					}
				}
			}

			private void DisposeEnumerator()
			{
				eloisu = -1;
				if (eloitb != null)
				{
					eloitb.Dispose();
				}
			}

			void global::System.Collections.IEnumerator.Reset()
			{
				throw new global::System.NotSupportedException();
			}

			global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator()
			{
				return ((global::System.Collections.Generic.IEnumerable<i>)this).GetEnumerator();
			}
		}

		private sealed partial class immvzn<i> : global::System.Collections.Generic.IEnumerable<i>, global::System.Collections.IEnumerable, global::System.Collections.Generic.IEnumerator<i>, global::System.Collections.IEnumerator, global::System.IDisposable
		{
			private int qolfyp;

			private i qolfyq;

			private int qolfyr;

			/// <summary>
			/// Comparer and two input sequences follow the same split of a public field set by the
			/// creator and a private copy in use.
			/// </summary>
			private IEqualityComparer<i> qolfys;

			public IEqualityComparer<i> qolfyt;

			private global::System.Collections.Generic.IEnumerable<i> qolfyu;

			public global::System.Collections.Generic.IEnumerable<i> qolfyv;

			private global::System.Collections.Generic.IEnumerable<i> qolfyw;

			public global::System.Collections.Generic.IEnumerable<i> qolfyx;

			private jyddaj<i> qolfyy;

			private global::System.Collections.Generic.IEnumerator<i> qolfyz;

			void global::System.IDisposable.Dispose()
			{
				// In states -3 and 1 cleanup goes through axshmo.
				int state = qolfyp;
				if (state == -3 || state == 1)
				{
					try
					{
					}
					finally
					{
						axshmo();
					}
				}
			}
		}
	}
}
