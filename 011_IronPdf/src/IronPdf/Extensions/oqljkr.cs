/*
 * Lazy enumerators over sequences: classes that yield the distinct elements of two or more chained
 * sources, and classes that filter, or filter then project, an array, a List or any IEnumerable.
 * Each enumerator keeps its state in hdcegx and its current value in hdcegy, and ytugwk builds a
 * fresh copy from the same inputs. The filter classes fold further voidjt and ypbvam calls into
 * one object by combining predicates with xqvyxe and selectors with xqvyut, so stacked calls are
 * not nested. The distinct-element classes reach their sources by index through wjvkrt, and wjvkru
 * appends a source by linking a new node to the previous one.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
	internal static partial class oqljkr
	{
		private abstract partial class mcdpys<i> : mcdpyh<i>, oqljln<i>, IEnumerable<i>, IEnumerable
		{
			/// <summary>
			/// Pulls from the current source enumerator ejhldc until one element is newly added to
			/// the shared set ejhldd. Elements the set already holds are skipped, so each element,
			/// as judged by the set's comparer, is yielded once across all sources. When the source
			/// runs out, the other result is returned so that MoveNext moves on to the next source.
			/// </summary>
			protected bool GetNext()
			{
				oqljlr<i> set = ejhldd;
				while (ejhldc.MoveNext())
				{
					i element = ejhldc.Current;
					if (set.Add(element))
					{
						hdcegy = element;
						return oqlkwl.mkhgyn(1) != 0;
					}
				}
				return oqlkwl.mkhgyn(0) != 0;
			}

			public sealed override bool MoveNext()
			{
				// On the first call, when the state equals mkhgyn(1), sources are tried from index
				// 0. Each source taken advances hdcegx by the mkhgyn(1) step, empty sources are
				// passed over, and the first one with an element hands its enumerator to edhrpl.
				int state = hdcegx;
				if (state == oqlkwl.mkhgyn(1))
				{
					for (IEnumerable<i> source = wjvkrt(oqlkwl.mkhgyn(0)); source != null; source = wjvkrt(hdcegx - oqlkwl.mkhgyn(1)))
					{
						IEnumerator<i> enumerator = source.GetEnumerator();
						hdcegx = hdcegx + oqlkwl.mkhgyn(1);
						if (enumerator.MoveNext())
						{
							edhrpl(enumerator);
							edhrpl();
							return oqlkwl.mkhgyn(1) != 0;
						}
					}
				}
				else if (hdcegx > oqlkwl.mkhgyn(0))
				{
					// On later calls GetNext reads from the current source. When that source is
					// used up, the next one is looked up at hdcegx less the same step, and a null
					// from wjvkrt ends the loop.
					while (true)
					{
						if (GetNext())
						{
							return oqlkwl.mkhgyn(1) != 0;
						}
						IEnumerable<i> next = wjvkrt(hdcegx - oqlkwl.mkhgyn(1));
						if (next == null)
						{
							break;
						}
						edhrpl(next.GetEnumerator());
						hdcegx += oqlkwl.mkhgyn(1);
					}
				}
				// Once no source remains, the enumerator disposes itself before reporting the end.
				Dispose();
				return oqlkwl.mkhgyn(0) != 0;
			}

			/// <summary>
			/// Enumerates every source eagerly, from index 0 until wjvkrt returns null, into a new
			/// set built with the comparer ejhldb. The set drops repeats, so yxlimv, yxlimw and
			/// yxlimx all work from the distinct elements without touching this enumerator's own
			/// state.
			/// </summary>
			private oqljlr<i> FillSet()
			{
				oqljlr<i> set = new oqljlr<i>(ejhldb);
				for (int index = oqlkwl.mkhgyn(0); ; index += oqlkwl.mkhgyn(1))
				{
					IEnumerable<i> source = wjvkrt(index);
					if (source == null)
					{
						return set;
					}
					foreach (i item in source)
					{
						set.Add(item);
					}
				}
			}

			public i[] yxlimv()
			{
				return FillSet().awnz();
			}

			public List<i> yxlimw()
			{
				return FillSet().awoa();
			}

			/// <summary>
			/// With onlyIfCheap set this returns -1 instead of filling the set, because any other
			/// answer would require enumerating every source. Otherwise it returns the filled set's
			/// tbherb.
			/// </summary>
			public int yxlimx(bool onlyIfCheap)
			{
				if (!onlyIfCheap)
				{
					return FillSet().tbherb;
				}
				return -1;
			}
		}

		/// <summary>
		/// Head of the source chain, holding two sources. wjvkrt answers index 0 with _first, the
		/// mkhgyn(1) index with _second, and null for anything else.
		/// </summary>
		private sealed class mcdpyt<TSource> : mcdpys<TSource>
		{
			private readonly IEnumerable<TSource> _first;

			private readonly IEnumerable<TSource> _second;

			public mcdpyt(IEnumerable<TSource> first, IEnumerable<TSource> second, IEqualityComparer<TSource> comparer)
				: base(comparer)
			{
				_first = first;
				_second = second;
			}

			public override mcdpyh<TSource> ytugwk()
			{
				return new mcdpyt<TSource>(_first, _second, ejhldb);
			}

			internal override IEnumerable<TSource> wjvkrt(int index)
			{
				if (index == 0)
				{
					return _first;
				}
				if (index == oqlkwl.mkhgyn(1))
				{
					return _second;
				}
				return null;
			}

			/// <summary>
			/// Appending a source builds a chain node with this object as its predecessor and the
			/// new source at head index mkhgyn(2).
			/// </summary>
			internal override mcdpys<TSource> wjvkru(IEnumerable<TSource> next)
			{
				return new mcdpyu<TSource>(this, next, oqlkwl.mkhgyn(2));
			}
		}

		/// <summary>
		/// Chain node holding one extra source: _next sits at _headIndex, and every lower index is
		/// found through _previous.
		/// </summary>
		private sealed class mcdpyu<TSource> : mcdpys<TSource>
		{
			private readonly mcdpys<TSource> _previous;

			private readonly IEnumerable<TSource> _next;

			private readonly int _headIndex;

			public mcdpyu(mcdpys<TSource> previous, IEnumerable<TSource> next, int headIndex)
				: base(previous.ejhldb)
			{
				_previous = previous;
				_next = next;
				_headIndex = headIndex;
			}

			public override mcdpyh<TSource> ytugwk()
			{
				return new mcdpyu<TSource>(_previous, _next, _headIndex);
			}

			/// <summary>
			/// Walks back through predecessor nodes until one has a matching _headIndex. For
			/// example, with nodes at heads 3 and 2 over a two-source head, index 2 stops at the
			/// second node and returns its _next, while index 0 steps past both nodes and asks the
			/// head's own wjvkrt. Indexes above _headIndex return null, which ends the sources.
			/// </summary>
			internal override IEnumerable<TSource> wjvkrt(int index)
			{
				if (index > _headIndex)
				{
					return null;
				}
				mcdpyu<TSource> node = this;
				while (index < node._headIndex)
				{
					mcdpys<TSource> previous = node._previous;
					node = previous as mcdpyu<TSource>;
					if (node == null)
					{
						return previous.wjvkrt(index);
					}
				}
				return node._next;
			}

			/// <summary>
			/// When _headIndex reaches mkhgyn(1254), the new node starts over as a two-source head
			/// whose first source is this whole chain, so a backward walk in wjvkrt passes at most
			/// that many nodes before handing off. Otherwise the head index rises by one step.
			/// </summary>
			internal override mcdpys<TSource> wjvkru(IEnumerable<TSource> next)
			{
				if (_headIndex == oqlkwl.mkhgyn(1254))
				{
					return new mcdpyt<TSource>(this, next, ejhldb);
				}
				return new mcdpyu<TSource>(this, next, _headIndex + oqlkwl.mkhgyn(1));
			}
		}

		/// <summary>
		/// Filters any IEnumerable. The first MoveNext opens the source enumerator and switches to
		/// the working state, later calls resume that enumerator, and any other state reports the
		/// end at once.
		/// </summary>
		internal sealed class mcdpyv<TSource> : mcdpyh<TSource>
		{
			private readonly IEnumerable<TSource> _source;

			private readonly Func<TSource, bool> _predicate;

			private IEnumerator<TSource> _enumerator;

			public mcdpyv(IEnumerable<TSource> source, Func<TSource, bool> predicate)
			{
				_source = source;
				_predicate = predicate;
			}

			public override mcdpyh<TSource> ytugwk()
			{
				return new mcdpyv<TSource>(_source, _predicate);
			}

			/// <summary>
			/// The enumerator is nulled after it is disposed, so a second Dispose skips it.
			/// </summary>
			public override void Dispose()
			{
				if (_enumerator != null)
				{
					_enumerator.Dispose();
					_enumerator = null;
				}
				base.Dispose();
			}

			public override bool MoveNext()
			{
				int state = hdcegx;
				if (state == oqlkwl.mkhgyn(1))
				{
					_enumerator = _source.GetEnumerator();
					hdcegx = oqlkwl.mkhgyn(2);
				}
				else if (state != oqlkwl.mkhgyn(2))
				{
					return oqlkwl.mkhgyn(0) != 0;
				}
				while (_enumerator.MoveNext())
				{
					TSource item = _enumerator.Current;
					if (_predicate.Invoke(item))
					{
						hdcegy = item;
						return oqlkwl.mkhgyn(1) != 0;
					}
				}
				Dispose();
				return oqlkwl.mkhgyn(0) != 0;
			}

			/// <summary>
			/// A projection added on top reuses the source and predicate in a single mcdpza instead
			/// of wrapping this enumerator.
			/// </summary>
			public override IEnumerable<TResult> ypbvam<TResult>(Func<TSource, TResult> selector)
			{
				return new mcdpza<TSource, TResult>(_source, _predicate, selector);
			}

			/// <summary>
			/// A further filter merges both predicates through xqvyxe into a new single-level
			/// enumerator.
			/// </summary>
			public override IEnumerable<TSource> voidjt(Func<TSource, bool> predicate)
			{
				return new mcdpyv<TSource>(_source, xqvyxe<TSource>(_predicate, predicate));
			}
		}

		/// <summary>
		/// Array filter that walks _source by _index. There is no separate opening step, and this
		/// class never changes hdcegx itself.
		/// </summary>
		internal sealed class mcdpyw<TSource> : mcdpyh<TSource>
		{
			private readonly TSource[] _source;

			private readonly Func<TSource, bool> _predicate;

			private int _index;

			public mcdpyw(TSource[] source, Func<TSource, bool> predicate)
			{
				_source = source;
				_predicate = predicate;
			}

			public override mcdpyh<TSource> ytugwk()
			{
				return new mcdpyw<TSource>(_source, _predicate);
			}

			public override bool MoveNext()
			{
				if (hdcegx == oqlkwl.mkhgyn(1))
				{
					while (_index < _source.Length)
					{
						TSource item = _source[_index];
						// _index advances before the predicate runs, so the next call resumes
						// after this item whether or not it matched.
						_index = _index + oqlkwl.mkhgyn(1);
						if (_predicate.Invoke(item))
						{
							hdcegy = item;
							return oqlkwl.mkhgyn(1) != 0;
						}
					}
					// Running past the last element disposes the enumerator.
					Dispose();
				}
				return oqlkwl.mkhgyn(0) != 0;
			}

			public override IEnumerable<TResult> ypbvam<TResult>(Func<TSource, TResult> selector)
			{
				return new mcdpyy<TSource, TResult>(_source, _predicate, selector);
			}

			public override IEnumerable<TSource> voidjt(Func<TSource, bool> predicate)
			{
				return new mcdpyw<TSource>(_source, xqvyxe<TSource>(_predicate, predicate));
			}
		}

		internal sealed partial class mcdpyx<i> : mcdpyh<i>
		{
			/// <summary>
			/// Filter applied to each element of the list held in xcsjgq.
			/// </summary>
			private readonly Func<i, bool> xcsjgr;

			public mcdpyx(List<i> source, Func<i, bool> predicate)
			{
				xcsjgq = source;
				xcsjgr = predicate;
			}

			public override mcdpyh<i> ytugwk()
			{
				return new mcdpyx<i>(xcsjgq, xcsjgr);
			}

			public override IEnumerable<TResult> ypbvam<TResult>(Func<i, TResult> selector)
			{
				return new mcdpyz<i, TResult>(xcsjgq, xcsjgr, selector);
			}

			public override IEnumerable<i> voidjt(Func<i, bool> predicate)
			{
				return new mcdpyx<i>(xcsjgq, xqvyxe<i>(xcsjgr, predicate));
			}
		}

		/// <summary>
		/// Works like mcdpyw, except that a matching item is passed through _selector before it is
		/// stored in hdcegy.
		/// </summary>
		internal sealed class mcdpyy<TSource, TResult> : mcdpyh<TResult>
		{
			private readonly TSource[] _source;

			private readonly Func<TSource, bool> _predicate;

			private readonly Func<TSource, TResult> _selector;

			private int _index;

			public mcdpyy(TSource[] source, Func<TSource, bool> predicate, Func<TSource, TResult> selector)
			{
				_source = source;
				_predicate = predicate;
				_selector = selector;
			}

			public override mcdpyh<TResult> ytugwk()
			{
				return new mcdpyy<TSource, TResult>(_source, _predicate, _selector);
			}

			public override bool MoveNext()
			{
				if (hdcegx == oqlkwl.mkhgyn(1))
				{
					while (_index < _source.Length)
					{
						TSource item = _source[_index];
						_index = _index + oqlkwl.mkhgyn(1);
						if (_predicate.Invoke(item))
						{
							hdcegy = _selector.Invoke(item);
							return oqlkwl.mkhgyn(1) != 0;
						}
					}
					Dispose();
				}
				return oqlkwl.mkhgyn(0) != 0;
			}

			/// <summary>
			/// A further projection composes _selector with the new one through xqvyut, so each
			/// array item is still tested and projected in a single pass.
			/// </summary>
			public override IEnumerable<TNext> ypbvam<TNext>(Func<TResult, TNext> selector)
			{
				return new mcdpyy<TSource, TNext>(_source, _predicate, xqvyut<TSource, TResult, TNext>(_selector, selector));
			}
		}

		internal sealed partial class mcdpyz<i, l> : mcdpyh<l>
		{
			private readonly Func<i, bool> gbbqja;

			private readonly Func<i, l> gbbqjb;

			public mcdpyz(List<i> source, Func<i, bool> predicate, Func<i, l> selector)
			{
				gbbqiz = source;
				gbbqja = predicate;
				gbbqjb = selector;
			}

			public override mcdpyh<l> ytugwk()
			{
				return new mcdpyz<i, l>(gbbqiz, gbbqja, gbbqjb);
			}

			public override bool MoveNext()
			{
				// Uses the same open-then-resume states as the IEnumerable filter, reading from
				// the list enumerator kept in gbbqjc.
				int state = hdcegx;
				if (state == oqlkwl.mkhgyn(1))
				{
					gbbqjc = gbbqiz.GetEnumerator();
					hdcegx = oqlkwl.mkhgyn(2);
				}
				else if (state != oqlkwl.mkhgyn(2))
				{
					return oqlkwl.mkhgyn(0) != 0;
				}
				while (gbbqjc.MoveNext())
				{
					i item = gbbqjc.Current;
					if (gbbqja.Invoke(item))
					{
						hdcegy = gbbqjb.Invoke(item);
						return oqlkwl.mkhgyn(1) != 0;
					}
				}
				Dispose();
				return oqlkwl.mkhgyn(0) != 0;
			}

			public override IEnumerable<TNext> ypbvam<TNext>(Func<l, TNext> selector)
			{
				return new mcdpyz<i, TNext>(gbbqiz, gbbqja, xqvyut<i, l, TNext>(gbbqjb, selector));
			}
		}

		/// <summary>
		/// Filter plus projection over any IEnumerable. Its enumerator is opened on the first
		/// MoveNext and released in Dispose.
		/// </summary>
		internal sealed class mcdpza<TSource, TResult> : mcdpyh<TResult>
		{
			private readonly IEnumerable<TSource> _source;

			private readonly Func<TSource, bool> _predicate;

			private readonly Func<TSource, TResult> _selector;

			private IEnumerator<TSource> _enumerator;

			public mcdpza(IEnumerable<TSource> source, Func<TSource, bool> predicate, Func<TSource, TResult> selector)
			{
				_source = source;
				_predicate = predicate;
				_selector = selector;
			}

			public override mcdpyh<TResult> ytugwk()
			{
				return new mcdpza<TSource, TResult>(_source, _predicate, _selector);
			}

			public override void Dispose()
			{
				if (_enumerator != null)
				{
					_enumerator.Dispose();
					_enumerator = null;
				}
				base.Dispose();
			}

			public override bool MoveNext()
			{
				int state = hdcegx;
				if (state == oqlkwl.mkhgyn(1))
				{
					_enumerator = _source.GetEnumerator();
					hdcegx = oqlkwl.mkhgyn(2);
				}
				else if (state != oqlkwl.mkhgyn(2))
				{
					return oqlkwl.mkhgyn(0) != 0;
				}
				while (_enumerator.MoveNext())
				{
					TSource item = _enumerator.Current;
					if (_predicate.Invoke(item))
					{
						hdcegy = _selector.Invoke(item);
						return oqlkwl.mkhgyn(1) != 0;
					}
				}
				Dispose();
				return oqlkwl.mkhgyn(0) != 0;
			}

			public override IEnumerable<TNext> ypbvam<TNext>(Func<TResult, TNext> selector)
			{
				// Chained projections collapse into one selector, so only one enumerator over
				// _source is ever opened.
				return new mcdpza<TSource, TNext>(_source, _predicate, xqvyut<TSource, TResult, TNext>(_selector, selector));
			}
		}
	}
}
