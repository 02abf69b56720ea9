/*
 * Implements lazy set-style and key-matching query sequences as hand-written iterator classes,
 * each serving as both the sequence and its own enumerator. Each MoveNext is a state machine on an
 * int field: 0 is not yet started, -3 is running with an open source enumerator, 1 is suspended
 * after yielding a value, and -1 is finished. Set-based classes fill a lvmwjh set from one
 * sequence before walking the other, and key-based classes build a lvmwiu lookup from the inner
 * sequence. Dispose and the MoveNext finally blocks share one cleanup routine, which closes the
 * source enumerator and marks the iterator finished.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal static partial class lvmwih
    {
        // Yields the items of one sequence that are not in the other sequence, each only once.
        private sealed partial class vvqoyf<i> : IEnumerable<i>, IEnumerable, IEnumerator<i>, IEnumerator, IDisposable
        {
            /// <summary>
            /// Only states -3 and 1 hold an open source enumerator, so only they need cleanup;
            /// state 0 has not opened one yet and -1 has already released it.
            /// </summary>
            void IDisposable.Dispose()
            {
                int state = jvnhef;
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

            /// <summary>
            /// Each call either resumes the source loop or finishes; the value is taken from
            /// Current only after a true result.
            /// </summary>
            bool IEnumerator.MoveNext()
            {
                bool completed = false;
                try
                {
                    switch (jvnhef)
                    {
                        case 0:
                            // While the set is filled the state is -1, so if filling throws, the
                            // Dispose run by the finally block sees -1 and does nothing, because
                            // no enumerator is open yet.
                            jvnhef = -1;
                            // The set is built with the comparer in jvnhei and holds every
                            // excluded item before any source item is looked at.
                            jvnheo = new lvmwjh<i>(jvnhei);
                            foreach (i excluded in jvnhek)
                                jvnheo.Add(excluded);
                            jvnhep = jvnhem.GetEnumerator();
                            // The state becomes -3 only once the enumerator exists, which makes a
                            // failure from here on close it.
                            jvnhef = -3;
                            break;
                        case 1:
                            jvnhef = -3;
                            break;
                        // Any other state, including -1 after the end or after Dispose, returns
                        // false without touching a source.
                        default:
                            completed = true;
                            return false;
                    }

                    while (jvnhep.MoveNext())
                    {
                        i item = jvnhep.Current;
                        // Add doubles as the membership test and records yielded items, so repeats
                        // are dropped too: with excluded {2} and source [1, 2, 1, 3], Add is true
                        // for 1, false for 2, false for the second 1 and true for 3, so the output
                        // is [1, 3].
                        if (jvnheo.Add(item))
                        {
                            jvnheg = item;
                            jvnhef = 1;
                            completed = true;
                            return true;
                        }
                    }

                    // The end of the source releases the enumerator at once, not at Dispose, and
                    // leaves the state at -1.
                    DisposeEnumerator();
                    jvnhep = null;
                    completed = true;
                    return false;
                }
                finally
                {
                    // completed stays false only when an exception escaped, so Dispose closes the
                    // enumerator before the exception propagates.
                    if (!completed)
                        ((IDisposable)this).Dispose();
                }
            }

            private void DisposeEnumerator()
            {
                // Setting -1 first makes later MoveNext calls return false and a second Dispose a
                // no-op.
                jvnhef = -1;
                if (jvnhep != null)
                    jvnhep.Dispose();
            }

            /// <summary>
            /// Holds the last yielded item; before the first true MoveNext it is the default of i.
            /// </summary>
            i IEnumerator<i>.Current
            {
                get => jvnheg;
            }

            /// <summary>
            /// Restarting is not supported; a new enumeration needs a new GetEnumerator call.
            /// </summary>
            void IEnumerator.Reset() => throw new NotSupportedException();

            object IEnumerator.Current
            {
                get => jvnheg;
            }

            /// <summary>
            /// The non-generic path is routed through the generic GetEnumerator, so both interfaces
            /// share one path.
            /// </summary>
            IEnumerator IEnumerable.GetEnumerator() => ((IEnumerable<i>)this).GetEnumerator();
        }

        // Yields one result per outer item together with all inner items that share its key.
        private sealed partial class vvqoyg<ak, al, b, l> : IEnumerable<l>, IEnumerable, IEnumerator<l>, IEnumerator, IDisposable
        {
            /// <summary>
            /// State field with the same values as in the other classes: 0, -3, 1 and -1.
            /// </summary>
            private int tmmnoj;
            private l tmmnok;
            private int tmmnol;
            private IEnumerable<ak> tmmnom;
            public IEnumerable<ak> tmmnon;
            private IEnumerable<al> tmmnoo;
            public IEnumerable<al> tmmnop;
            private Func<al, b> tmmnoq;
            public Func<al, b> tmmnor;
            private IEqualityComparer<b> tmmnos;
            public IEqualityComparer<b> tmmnot;
            private IEnumerator<ak> tmmnou;
            private Func<ak, IEnumerable<al>, l> tmmnov;
            public Func<ak, IEnumerable<al>, l> tmmnow;
            /// <summary>
            /// Lookup from key to inner items, built at most once per enumeration and dropped when
            /// the outer sequence ends.
            /// </summary>
            private lvmwiu<b, al> tmmnox;
            private Func<ak, b> tmmnoy;
            public Func<ak, b> tmmnoz;

            void IDisposable.Dispose()
            {
                int state = tmmnoj;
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

            /// <summary>
            /// Walks the outer sequence one item per call; the inner sequence is read in full, only
            /// once, when building the lookup.
            /// </summary>
            bool IEnumerator.MoveNext()
            {
                bool completed = false;
                try
                {
                    bool hasItem;
                    switch (tmmnoj)
                    {
                        case 0:
                            tmmnoj = -1;
                            tmmnou = tmmnom.GetEnumerator();
                            tmmnoj = -3;
                            // The first outer item is fetched before the lookup is built.
                            hasItem = tmmnou.MoveNext();
                            if (hasItem)
                                tmmnox = lvmwiu<b, al>.afxqpi(tmmnoo, tmmnoq, tmmnos);
                            break;
                        case 1:
                            tmmnoj = -3;
                            hasItem = tmmnou.MoveNext();
                            if (!hasItem)
                                tmmnox = null;
                            break;
                        default:
                            completed = true;
                            return false;
                    }

                    if (hasItem)
                    {
                        ak item = tmmnou.Current;
                        // Each outer item is paired with the lookup entry under its own key: for
                        // outer a and b with keys 1 and 2 and inner x and y both with key 1, the
                        // results are tmmnov(a, the lookup entry for key 1) and then tmmnov(b,
                        // whatever the indexer returns for key 2).
                        tmmnok = tmmnov(item, tmmnox[tmmnoy(item)]);
                        tmmnoj = 1;
                        completed = true;
                        return true;
                    }

                    // Reached only when the outer sequence is exhausted; the outer enumerator is
                    // closed and the state left at -1.
                    DisposeEnumerator();
                    tmmnou = null;
                    completed = true;
                    return false;
                }
                finally
                {
                    if (!completed)
                        ((IDisposable)this).Dispose();
                }
            }

            private void DisposeEnumerator()
            {
                // The -1 state is set before closing, so MoveNext returns false from then on.
                tmmnoj = -1;
                if (tmmnou != null)
                    tmmnou.Dispose();
            }

            l IEnumerator<l>.Current
            {
                get => tmmnok;
            }

            void IEnumerator.Reset() => throw new NotSupportedException();

            object IEnumerator.Current
            {
                get => tmmnok;
            }

            IEnumerator IEnumerable.GetEnumerator() => ((IEnumerable<l>)this).GetEnumerator();
        }

        // Yields the items of one sequence that are also in the other sequence, each only once.
        private sealed partial class vvqoyh<i> : IEnumerable<i>, IEnumerable, IEnumerator<i>, IEnumerator, IDisposable
        {
            /// <summary>
            /// State field with values 0, -3, 1 and -1, as in the classes above.
            /// </summary>
            private int abkile;
            private i abkilf;
            private int abkilg;
            private IEqualityComparer<i> abkilh;
            public IEqualityComparer<i> abkili;
            private IEnumerable<i> abkilj;
            public IEnumerable<i> abkilk;
            private IEnumerable<i> abkill;
            public IEnumerable<i> abkilm;
            /// <summary>
            /// Set filled from abkilj with the comparer in abkilh before the other sequence is
            /// enumerated.
            /// </summary>
            private lvmwjh<i> abkiln;
            private IEnumerator<i> abkilo;

            void IDisposable.Dispose()
            {
                int state = abkile;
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

            bool IEnumerator.MoveNext()
            {
                bool completed = false;
                try
                {
                    switch (abkile)
                    {
                        case 0:
                            abkile = -1;
                            // The state is -1 during filling, so an exception here leaves nothing
                            // for Dispose to close.
                            abkiln = new lvmwjh<i>(abkilh);
                            foreach (i candidate in abkilj)
                                abkiln.Add(candidate);
                            // The items to test come from abkill; the set is complete before the
                            // first of them is checked.
                            abkilo = abkill.GetEnumerator();
                            abkile = -3;
                            break;
                        case 1:
                            abkile = -3;
                            break;
                        default:
                            completed = true;
                            return false;
                    }

                    while (abkilo.MoveNext())
                    {
                        i item = abkilo.Current;
                        // An item is yielded exactly when voscev on the set returns true for it;
                        // other items are skipped without a yield.
                        if (abkiln.voscev(item))
                        {
                            abkilf = item;
                            abkile = 1;
                            completed = true;
                            return true;
                        }
                    }

                    // Once abkill is exhausted its enumerator is closed and the state stays -1.
                    DisposeEnumerator();
                    abkilo = null;
                    completed = true;
                    return false;
                }
                finally
                {
                    if (!completed)
                        ((IDisposable)this).Dispose();
                }
            }

            private void DisposeEnumerator()
            {
                abkile = -1;
                if (abkilo != null)
                    abkilo.Dispose();
            }

            i IEnumerator<i>.Current
            {
                get => abkilf;
            }

            void IEnumerator.Reset() => throw new NotSupportedException();

            object IEnumerator.Current
            {
                get => abkilf;
            }

            IEnumerator IEnumerable.GetEnumerator() => ((IEnumerable<i>)this).GetEnumerator();
        }

        // Yields one result per pair of outer and inner items that share a key.
        private sealed partial class vvqoyi<ak, al, b, l> : IEnumerable<l>, IEnumerable, IEnumerator<l>, IEnumerator, IDisposable
        {
            /// <summary>
            /// State field with the same 0, -3, 1 and -1 values as the other iterators.
            /// </summary>
            private int jofsvf;
            private l jofsvg;
            private int jofsvh;
            private IEnumerable<ak> jofsvi;
            public IEnumerable<ak> jofsvj;
            private IEnumerable<al> jofsvk;
            public IEnumerable<al> jofsvl;
            private Func<al, b> jofsvm;
            public Func<al, b> jofsvn;
            private IEqualityComparer<b> jofsvo;
            public IEqualityComparer<b> jofsvp;
            private IEnumerator<ak> jofsvq;
            /// <summary>
            /// Key-to-inner-items lookup of the same lvmwiu type as in the
            /// single-result-per-outer-item class above.
            /// </summary>
            private lvmwiu<b, al> jofsvr;
            private Func<ak, b> jofsvs;
            public Func<ak, b> jofsvt;
            private Func<ak, al, l> jofsvu;
            public Func<ak, al, l> jofsvv;
            private ak jofsvw;
            private al[] jofsvx;
            private int jofsvy;
            private int jofsvz;

            /// <summary>
            /// Cleanup runs only in states -3 and 1, and goes through wvhihw in the finally block.
            /// </summary>
            void IDisposable.Dispose()
            {
                int state = jofsvf;
                if (state == -3 || state == 1)
                {
                    try
                    {
                    }
                    finally
                    {
                        wvhihw();
                    }
                }
            }
        }
    }
}
