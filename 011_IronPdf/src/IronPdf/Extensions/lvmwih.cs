/*
 * Provides lazy sequence operators as hand-written enumerator classes nested in lvmwih. vvqoya
 * filters a typed source with a predicate and projects each match with a selector, and it can fold
 * a further projection into itself. vvqoyb yields only the elements of an untyped sequence that
 * are of type l, and vvqoyc casts every element of an untyped sequence to l. vvqoyd yields a
 * sequence followed by one extra element, and vvqoye yields one extra element followed by a
 * sequence. These four each act as both sequence and enumerator, move through an integer state
 * field, release their source enumerator once it is exhausted, call Dispose if MoveNext throws,
 * and reject Reset.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal static partial class lvmwih
    {
        internal sealed partial class vvqoya<i, l> : vvqoxh<l>
        {
            /// <summary>
            /// Only stores the three inputs and does not touch source, so enumeration starts in
            /// MoveNext and each clone enumerates source again from the beginning.
            /// </summary>
            public vvqoya(IEnumerable<i> source, Func<i, bool> predicate, Func<i, l> selector)
            {
                arwnbj = source;
                arwnbk = predicate;
                arwnbl = selector;
            }

            /// <summary>
            /// Returns a fresh instance over the same source, predicate and selector, so each
            /// caller gets its own enumeration state.
            /// </summary>
            public override vvqoxh<l> xivxui()
            {
                return new vvqoya<i, l>(arwnbj, arwnbk, arwnbl);
            }

            public override void Dispose()
            {
                // The break makes this loop run at most once, like an if; nulling the field means
                // a second Dispose does not dispose the source enumerator again.
                for (; arwnbm != null;)
                {
                    arwnbm.Dispose();
                    arwnbm = null;
                    break;
                }
                base.Dispose();
            }

            public override bool MoveNext()
            {
                // State 1 opens the source enumerator on the first call and moves to state 2; any
                // state other than 1 or 2 falls through to return false.
                if (siecun == 1)
                {
                    arwnbm = arwnbj.GetEnumerator();
                    siecun = 2;
                }

                if (siecun == 2)
                {
                    // Elements that fail the predicate are skipped without a yield; e.g. with
                    // source 1,2,3,4, predicate "is even" and selector x*10, the first call
                    // returns true with 20, the second with 40, the third false.
                    while (arwnbm.MoveNext())
                    {
                        var item = arwnbm.Current;
                        if (arwnbk(item))
                        {
                            siecuo = arwnbl(item);
                            return true;
                        }
                    }

                    // Disposing at exhaustion releases the source enumerator without waiting for
                    // the caller to dispose.
                    Dispose();
                }

                return false;
            }

            public override IEnumerable<TResult> xblovj<TResult>(Func<l, TResult> selector)
            {
                // Passes the current selector and the new one to tbncmm and keeps source and
                // predicate, so the result is a single vvqoya rather than a second iterator
                // wrapped around this one.
                return new vvqoya<i, TResult>(arwnbj, arwnbk, tbncmm(arwnbl, selector));
            }
        }

        private sealed partial class vvqoyb<l> : IEnumerable<l>, IEnumerable, IEnumerator<l>, IEnumerator, IDisposable
        {
            /// <summary>
            /// State: 0 before the first MoveNext, -3 while the source enumerator is open, 1 after
            /// yielding an element, -1 once finished or released; MoveNext returns false for any
            /// state but 0 and 1.
            /// </summary>
            private int iorwhr;
            private l iorwhs;
            private int iorwht;
            private IEnumerable iorwhu;
            public IEnumerable iorwhv;
            private IEnumerator iorwhw;

            /// <summary>
            /// Only states -3 and 1 hold an open source enumerator, so Dispose in state 0 or -1
            /// does nothing, and after one release the state is -1, so repeated calls release
            /// nothing further.
            /// </summary>
            void IDisposable.Dispose()
            {
                var state = iorwhr;
                if (state == -3 || state == 1)
                {
                    ReleaseSourceEnumerator();
                }
            }

            bool IEnumerator.MoveNext()
            {
                var completed = false;
                try
                {
                    var state = iorwhr;
                    if (state == 0)
                    {
                        // State is -1 while GetEnumerator runs, so if that call throws, the
                        // Dispose in finally finds no open enumerator to release.
                        iorwhr = -1;
                        iorwhw = iorwhu.GetEnumerator();
                        iorwhr = -3;
                    }
                    else if (state == 1)
                    {
                        iorwhr = -3;
                    }
                    else
                    {
                        completed = true;
                        return false;
                    }

                    while (iorwhw.MoveNext())
                    {
                        var current = iorwhw.Current;
                        // The is test rejects null and elements of other types; e.g. for source
                        // {1, "a", null, 2} with l as int, the yields are 1 then 2.
                        if (!(current is l)) continue;
                        iorwhs = (l) current;
                        iorwhr = 1;
                        completed = true;
                        return true;
                    }

                    ReleaseSourceEnumerator();
                    iorwhw = null;
                    completed = true;
                    return false;
                }
                finally
                {
                    // completed stays false only when an exception escaped, so the source
                    // enumerator is released before the exception propagates.
                    if (!completed) ((IDisposable) this).Dispose();
                }
            }

            void IEnumerator.Reset()
            {
                throw new NotSupportedException();
            }

            /// <summary>
            /// State goes to -1 first, so later MoveNext calls return false and later Dispose calls
            /// skip the release.
            /// </summary>
            private void ReleaseSourceEnumerator()
            {
                iorwhr = -1;
                // The untyped IEnumerator need not implement IDisposable, hence the as test.
                var disposable = iorwhw as IDisposable;
                if (disposable != null) disposable.Dispose();
            }

            l IEnumerator<l>.Current => iorwhs;

            object IEnumerator.Current => iorwhs;

            IEnumerator IEnumerable.GetEnumerator()
            {
                return ((IEnumerable<l>) this).GetEnumerator();
            }
        }

        private sealed partial class vvqoyc<l> : IEnumerable<l>, IEnumerable, IEnumerator<l>, IEnumerator, IDisposable
        {
            /// <summary>
            /// Same state scheme as vvqoyb: 0 unstarted, -3 open, 1 after a yield, -1 done.
            /// </summary>
            private int gnbeuv;
            private l gnbeuw;
            private int gnbeux;
            private IEnumerable gnbeuy;
            public IEnumerable gnbeuz;
            private IEnumerator gnbeva;

            void IDisposable.Dispose()
            {
                var state = gnbeuv;
                if (state == -3 || state == 1)
                {
                    ReleaseSourceEnumerator();
                }
            }

            bool IEnumerator.MoveNext()
            {
                var completed = false;
                try
                {
                    var state = gnbeuv;
                    if (state == 0)
                    {
                        gnbeuv = -1;
                        gnbeva = gnbeuy.GetEnumerator();
                        gnbeuv = -3;
                    }
                    else if (state == 1)
                    {
                        gnbeuv = -3;
                    }
                    else
                    {
                        completed = true;
                        return false;
                    }

                    // Every element is yielded; unlike vvqoyb there is no type filter, so a single
                    // MoveNext call consumes one source element.
                    if (gnbeva.MoveNext())
                    {
                        var current = gnbeva.Current;
                        // The cast throws for an element not convertible to l, e.g. a string when
                        // l is int, and for null when l is a non-nullable value type; the finally
                        // then disposes the source enumerator.
                        gnbeuw = (l) current;
                        gnbeuv = 1;
                        completed = true;
                        return true;
                    }

                    ReleaseSourceEnumerator();
                    gnbeva = null;
                    completed = true;
                    return false;
                }
                finally
                {
                    if (!completed) ((IDisposable) this).Dispose();
                }
            }

            void IEnumerator.Reset()
            {
                throw new NotSupportedException();
            }

            private void ReleaseSourceEnumerator()
            {
                gnbeuv = -1;
                IDisposable disposable = gnbeva as IDisposable;
                if (disposable != null) disposable.Dispose();
            }

            l IEnumerator<l>.Current => gnbeuw;

            object IEnumerator.Current => gnbeuw;

            IEnumerator IEnumerable.GetEnumerator()
            {
                return ((IEnumerable<l>) this).GetEnumerator();
            }
        }

        private sealed partial class vvqoyd<i> : IEnumerable<i>, IEnumerable, IEnumerator<i>, IEnumerator, IDisposable
        {
            /// <summary>
            /// Adds state 2, meaning the extra element has been yielded and the next MoveNext ends
            /// the sequence.
            /// </summary>
            private int uxwguy;
            private i uxwguz;
            private int uxwgva;
            private IEnumerable<i> uxwgvb;
            public IEnumerable<i> uxwgvc;
            /// <summary>
            /// The element yielded once after the source is exhausted; MoveNext reads this private
            /// field.
            /// </summary>
            private i uxwgvd;
            public i uxwgve;
            private IEnumerator<i> uxwgvf;

            void IDisposable.Dispose()
            {
                var state = uxwguy;
                if (state == -3 || state == 1)
                {
                    ReleaseSourceEnumerator();
                }
            }

            bool IEnumerator.MoveNext()
            {
                var completed = false;
                try
                {
                    switch (uxwguy)
                    {
                        case 0:
                            uxwguy = -1;
                            uxwgvf = uxwgvb.GetEnumerator();
                            uxwguy = -3;
                            break;
                        case 1:
                            uxwguy = -3;
                            break;
                        case 2:
                            // Ending in -1 sends every later call to the default case, which also
                            // returns false.
                            uxwguy = -1;
                            completed = true;
                            return false;
                        default:
                            completed = true;
                            return false;
                    }

                    if (uxwgvf.MoveNext())
                    {
                        var current = uxwgvf.Current;
                        uxwguz = current;
                        uxwguy = 1;
                        completed = true;
                        return true;
                    }

                    // Releasing sets state -1, which is then overwritten with 2 so the next call
                    // takes case 2; e.g. source 1,2 with extra element 3 yields 1, 2, 3 and then
                    // false, and an empty source yields only 3.
                    ReleaseSourceEnumerator();
                    uxwgvf = null;
                    uxwguz = uxwgvd;
                    uxwguy = 2;
                    completed = true;
                    return true;
                }
                finally
                {
                    if (!completed) ((IDisposable) this).Dispose();
                }
            }

            void IEnumerator.Reset()
            {
                throw new NotSupportedException();
            }

            private void ReleaseSourceEnumerator()
            {
                uxwguy = -1;
                // The typed enumerator is IDisposable by contract, so a direct cast replaces the
                // as test; the null check covers a release before GetEnumerator has run.
                if (uxwgvf != null) ((IDisposable) uxwgvf).Dispose();
            }

            i IEnumerator<i>.Current => uxwguz;

            object IEnumerator.Current => uxwguz;

            IEnumerator IEnumerable.GetEnumerator()
            {
                return ((IEnumerable<i>) this).GetEnumerator();
            }
        }

        private sealed partial class vvqoye<i> : IEnumerable<i>, IEnumerable, IEnumerator<i>, IEnumerator, IDisposable
        {
            /// <summary>
            /// States: 0 before the leading element, 1 after yielding it and before the source is
            /// opened, -3 while the source is open, 2 after yielding a source element, -1 done.
            /// </summary>
            private int ovwyiw;
            private i ovwyix;
            private int ovwyiy;
            private i ovwyiz;
            public i ovwyja;
            private IEnumerable<i> ovwyjb;
            public IEnumerable<i> ovwyjc;
            private IEnumerator<i> ovwyjd;

            bool IEnumerator.MoveNext()
            {
                var completed = false;
                try
                {
                    switch (ovwyiw)
                    {
                        case 0:
                            ovwyiw = -1;
                            // The leading element is yielded before the source is touched, so it
                            // comes out first even if opening the source later throws.
                            ovwyix = ovwyiz;
                            ovwyiw = 1;
                            completed = true;
                            return true;
                        case 1:
                            ovwyiw = -1;
                            // The source enumerator is opened only on the second call; e.g.
                            // leading element 0 with source 1,2 yields 0, 1, 2 and then false.
                            ovwyjd = ovwyjb.GetEnumerator();
                            ovwyiw = -3;
                            break;
                        case 2:
                            ovwyiw = -3;
                            break;
                        default:
                            completed = true;
                            return false;
                    }

                    if (ovwyjd.MoveNext())
                    {
                        var current = ovwyjd.Current;
                        ovwyix = current;
                        ovwyiw = 2;
                        completed = true;
                        return true;
                    }

                    // Unlike vvqoyd nothing follows the source, so exhaustion ends the sequence;
                    // fftgyf leaves state -1 so later calls take the default case and return
                    // false.
                    fftgyf();
                    ovwyjd = null;
                    completed = true;
                    return false;
                }
                finally
                {
                    if (!completed) ((IDisposable) this).Dispose();
                }
            }

            private void fftgyf()
            {
                ovwyiw = -1;
                // The null check covers a release before the source enumerator was opened, such as
                // in states 0 and 1.
                if (ovwyjd != null) ((IDisposable) ovwyjd).Dispose();
            }

            i IEnumerator<i>.Current => ovwyix;

            void IEnumerator.Reset()
            {
                throw new NotSupportedException();
            }

            object IEnumerator.Current => ovwyix;

            IEnumerator IEnumerable.GetEnumerator()
            {
                return ((IEnumerable<i>) this).GetEnumerator();
            }
        }

        private sealed partial class vvqoyf<i> : IEnumerable<i>, IEnumerable, IEnumerator<i>, IEnumerator, IDisposable
        {
            /// <summary>
            /// Besides the state and current-value fields its siblings use, it holds an equality
            /// comparer for i, two sequences each as a private and public field pair, an
            /// lvmwjh&lt;i&gt; instance and a typed enumerator.
            /// </summary>
            private int jvnhef;
            private i jvnheg;
            private int jvnheh;
            private IEqualityComparer<i> jvnhei;
            public IEqualityComparer<i> jvnhej;
            private IEnumerable<i> jvnhek;
            public IEnumerable<i> jvnhel;
            private IEnumerable<i> jvnhem;
            public IEnumerable<i> jvnhen;
            private lvmwjh<i> jvnheo;
            private IEnumerator<i> jvnhep;
        }
    }
}
