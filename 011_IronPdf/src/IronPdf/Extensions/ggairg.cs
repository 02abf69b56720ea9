/*
 * Lazy, hand-written iterator classes that walk a source sequence on demand. They filter and
 * project it, keep only items of a type, cast each item, or add one extra item after or before it.
 * Each MoveNext is driven by an integer state field: 0 means not started, -3 means running with a
 * source enumerator held, positive values mean suspended after yielding an item, and -1 means
 * finished. Dispose and ReleaseEnumerator dispose the held enumerator only in states where one
 * exists. When an exception escapes the try block in MoveNext, the finally block disposes the
 * iterator.
 */
using System;
using System.Collections;
using System.Collections.Generic;
namespace IronPdf.Extensions
{
	internal static partial class ggairg
	{
		internal sealed partial class wmabyz<i, l> : ggairg.wmabyg<l>
		{
			/// <summary>
			/// In state 1 the source enumerator is created once and the state moves to 2. Each call
			/// in state 2 then resumes the same enumerator, skips items the predicate mpjcaz
			/// rejects, and stores the mpjcba projection of the first accepted item. For example,
			/// source {1,2,3} with an odd-only predicate yields the projections of 1 and then 3.
			/// </summary>
			public override bool MoveNext()
			{
				int state = gmpdla;
				if (state == 1)
				{
					mpjcbb = mpjcay.GetEnumerator();
					gmpdla = 2;
					state = 2;
				}
				if (state == 2)
				{
					while (((IEnumerator)mpjcbb).MoveNext())
					{
						i current = mpjcbb.Current;
						if (mpjcaz(current))
						{
							gmpdlb = mpjcba(current);
							return true;
						}
					}
					// Once the source runs out, the iterator disposes itself before reporting the
					// end. Any state other than 1 or 2 also ends with false.
					Dispose();
				}
				return false;
			}

			public override IEnumerable<bc> ykwvay<bc>(Func<l, bc> aqqf)
			{
				// Rather than wrapping this iterator in a second layer, this builds a fresh wmabyz
				// over the same source and predicate. The current projection and aqqf are both
				// handed to owjbiy.
				return new ggairg.wmabyz<i, bc>(mpjcay, mpjcaz, ggairg.owjbiy<i, l, bc>(mpjcba, aqqf));
			}
		}

		private sealed partial class wmabza<l> : IEnumerable<l>, IEnumerable, IEnumerator<l>, IEnumerator, IDisposable
		{
			/// <summary>
			/// Holds the state: 0 before the first MoveNext, -3 while the source enumerator is
			/// open, 1 after an item is yielded, -1 when done.
			/// </summary>
			private int yrtudo;

			private l yrtudp;

			private int yrtudq;

			private IEnumerable yrtudr;

			public IEnumerable yrtuds;

			private IEnumerator yrtudt;

			void IDisposable.Dispose()
			{
				int state = yrtudo;
				// Only states -3 and 1 hold an open enumerator; in states 0 and -1 there is
				// nothing to release.
				if (state == -3 || state == 1)
				{
					ReleaseEnumerator();
				}
			}

			bool IEnumerator.MoveNext()
			{
				bool result = false;
				bool flag = false;
				try
				{
					switch (yrtudo)
					{
					case 0:
						yrtudo = -1;
						yrtudt = yrtudr.GetEnumerator();
						yrtudo = -3;
						break;
					case 1:
						yrtudo = -3;
						break;
					default:
						result = false;
						flag = true;
						return result;
					}
					while (yrtudt.MoveNext())
					{
						object current = yrtudt.Current;
						// Items not of type l are skipped, including null, because the type test
						// is false for null. For example, {1,"a",2} with l = int yields 1, then 2.
						if (current is l)
						{
							yrtudp = (l)current;
							yrtudo = 1;
							result = true;
							flag = true;
							return result;
						}
					}
					// Exhaustion releases the enumerator and clears it, so later calls fall to the
					// default case and return false.
					ReleaseEnumerator();
					yrtudt = null;
					result = false;
					flag = true;
				}
				finally
				{
					// The flag stays false only if GetEnumerator, MoveNext or Current threw. The
					// iterator then disposes itself before the exception propagates.
					if (!flag)
					{
						((IDisposable)this).Dispose();
					}
				}
				return result;
			}

			private void ReleaseEnumerator()
			{
				// The state is set to -1 before disposing, so a repeat Dispose or MoveNext does
				// not touch the enumerator again.
				yrtudo = -1;
				IDisposable disposable = yrtudt as IDisposable;
				if (disposable != null)
				{
					disposable.Dispose();
				}
			}

			l IEnumerator<l>.Current
			{
				get { return yrtudp; }
			}

			void IEnumerator.Reset()
			{
				// Reset is not supported; a new pass needs a new enumerator.
				throw new NotSupportedException();
			}

			object IEnumerator.Current
			{
				get { return yrtudp; }
			}

			IEnumerator IEnumerable.GetEnumerator()
			{
				return ((IEnumerable<l>)this).GetEnumerator();
			}
		}

		private sealed partial class wmabzb<l> : IEnumerable<l>, IEnumerable, IEnumerator<l>, IEnumerator, IDisposable
		{
			private int xltjfq;

			private l xltjfr;

			private int xltjfs;

			private IEnumerable xltjft;

			public IEnumerable xltjfu;

			private IEnumerator xltjfv;

			void IDisposable.Dispose()
			{
				int state = xltjfq;
				if (state == -3 || state == 1)
				{
					ReleaseEnumerator();
				}
			}

			bool IEnumerator.MoveNext()
			{
				bool result = false;
				bool flag = false;
				try
				{
					switch (xltjfq)
					{
					case 0:
						xltjfq = -1;
						xltjfv = xltjft.GetEnumerator();
						xltjfq = -3;
						break;
					case 1:
						xltjfq = -3;
						break;
					default:
						result = false;
						flag = true;
						return result;
					}
					// Unlike wmabza, this takes exactly one source item per call without any type
					// test.
					if (xltjfv.MoveNext())
					{
						object current = xltjfv.Current;
						// An item that cannot be converted to l makes the cast throw. The finally
						// block then disposes the iterator.
						xltjfr = (l)current;
						xltjfq = 1;
						result = true;
						flag = true;
						return result;
					}
					ReleaseEnumerator();
					xltjfv = null;
					result = false;
					flag = true;
				}
				finally
				{
					if (!flag)
					{
						((IDisposable)this).Dispose();
					}
				}
				return result;
			}

			private void ReleaseEnumerator()
			{
				xltjfq = -1;
				IDisposable disposable = xltjfv as IDisposable;
				if (disposable != null)
				{
					disposable.Dispose();
				}
			}

			l IEnumerator<l>.Current
			{
				get { return xltjfr; }
			}

			void IEnumerator.Reset()
			{
				throw new NotSupportedException();
			}

			object IEnumerator.Current
			{
				get { return xltjfr; }
			}

			IEnumerator IEnumerable.GetEnumerator()
			{
				return ((IEnumerable<l>)this).GetEnumerator();
			}
		}

		private sealed partial class wmabzc<i> : IEnumerable<i>, IEnumerable, IEnumerator<i>, IEnumerator, IDisposable
		{
			/// <summary>
			/// Same states as wmabza, plus 2 after the trailing item hjogaj has been yielded.
			/// </summary>
			private int hjogae;

			private i hjogaf;

			private int hjogag;

			private IEnumerable<i> hjogah;

			public IEnumerable<i> hjogai;

			private i hjogaj;

			public i hjogak;

			private IEnumerator<i> hjogal;

			bool IEnumerator.MoveNext()
			{
				bool result = false;
				bool flag = false;
				try
				{
					switch (hjogae)
					{
					case 0:
						hjogae = -1;
						hjogal = hjogah.GetEnumerator();
						hjogae = -3;
						break;
					case 1:
						hjogae = -3;
						break;
					case 2:
						// The call after the trailing item ends the sequence for good.
						hjogae = -1;
						result = false;
						flag = true;
						return result;
					default:
						result = false;
						flag = true;
						return result;
					}
					if (((IEnumerator)hjogal).MoveNext())
					{
						hjogaf = hjogal.Current;
						hjogae = 1;
						result = true;
						flag = true;
						return result;
					}
					ReleaseEnumerator();
					hjogal = null;
					// After the source runs out, hjogaj is yielded once as the last item. So {a,b}
					// gives a,b,c with c as the extra item, and an empty source gives only c.
					hjogaf = hjogaj;
					hjogae = 2;
					result = true;
					flag = true;
				}
				finally
				{
					if (!flag)
					{
						((IDisposable)this).Dispose();
					}
				}
				return result;
			}

			private void ReleaseEnumerator()
			{
				hjogae = -1;
				if (hjogal != null)
				{
					((IDisposable)hjogal).Dispose();
				}
			}

			i IEnumerator<i>.Current
			{
				get { return hjogaf; }
			}

			void IEnumerator.Reset()
			{
				throw new NotSupportedException();
			}

			object IEnumerator.Current
			{
				get { return hjogaf; }
			}

			IEnumerator IEnumerable.GetEnumerator()
			{
				return ((IEnumerable<i>)this).GetEnumerator();
			}
		}

		private sealed partial class wmabzd<i> : IEnumerable<i>, IEnumerable, IEnumerator<i>, IEnumerator, IDisposable
		{
			/// <summary>
			/// State 0 yields the leading item, 1 opens the source, 2 is suspended inside the
			/// source, and -3 means running.
			/// </summary>
			private int xscjjb;

			private i xscjjc;

			private int xscjjd;

			private i xscjje;

			public i xscjjf;

			private IEnumerable<i> xscjjg;

			public IEnumerable<i> xscjjh;

			private IEnumerator<i> xscjji;

			void IDisposable.Dispose()
			{
				int state = xscjjb;
				// State 1 is left out because the source enumerator is not created until the
				// second call.
				if (state == -3 || state == 2)
				{
					ReleaseEnumerator();
				}
			}

			bool IEnumerator.MoveNext()
			{
				bool result = false;
				bool flag = false;
				try
				{
					switch (xscjjb)
					{
					case 0:
						xscjjb = -1;
						// The leading item xscjje comes out before the source is touched. For
						// example, source {a,b} with x gives x,a,b, and an empty source gives only
						// x.
						xscjjc = xscjje;
						xscjjb = 1;
						result = true;
						flag = true;
						return result;
					case 1:
						xscjjb = -1;
						xscjji = xscjjg.GetEnumerator();
						xscjjb = -3;
						break;
					case 2:
						xscjjb = -3;
						break;
					default:
						result = false;
						flag = true;
						return result;
					}
					if (((IEnumerator)xscjji).MoveNext())
					{
						xscjjc = xscjji.Current;
						xscjjb = 2;
						result = true;
						flag = true;
						return result;
					}
					ReleaseEnumerator();
					xscjji = null;
					result = false;
					flag = true;
				}
				finally
				{
					if (!flag)
					{
						((IDisposable)this).Dispose();
					}
				}
				return result;
			}

			private void ReleaseEnumerator()
			{
				xscjjb = -1;
				if (xscjji != null)
				{
					((IDisposable)xscjji).Dispose();
				}
			}

			i IEnumerator<i>.Current
			{
				get { return xscjjc; }
			}

			void IEnumerator.Reset()
			{
				throw new NotSupportedException();
			}

			object IEnumerator.Current
			{
				get { return xscjjc; }
			}

			IEnumerator IEnumerable.GetEnumerator()
			{
				return ((IEnumerable<i>)this).GetEnumerator();
			}
		}

		private sealed partial class wmabze<i> : IEnumerable<i>, IEnumerable, IEnumerator<i>, IEnumerator, IDisposable
		{
			/// <summary>
			/// Holds the same kind of state field and enumerator as the other iterators, plus an
			/// equality comparer, two source sequences and a ggaisg&lt;i&gt;.
			/// </summary>
			private int vardyb;

			private i vardyc;

			private int vardyd;

			private IEqualityComparer<i> vardye;

			public IEqualityComparer<i> vardyf;

			private IEnumerable<i> vardyg;

			public IEnumerable<i> vardyh;

			private IEnumerable<i> vardyi;

			public IEnumerable<i> vardyj;

			private ggaisg<i> vardyk;

			private IEnumerator<i> vardyl;
		}
	}
}
