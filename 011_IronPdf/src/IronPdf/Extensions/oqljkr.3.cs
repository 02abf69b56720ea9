/*
 * Lazy sequence operators that each combine two input sequences, written as classes that act as
 * both the sequence and its own enumerator and are driven by an integer state field. On the first
 * MoveNext an operator reads one input in full into a set or a lookup built with a caller-supplied
 * comparer. It then walks the other input and produces results one per call, storing each in a
 * field that Current returns. The creator fills the public fields, and GetEnumerator copies them
 * into private working fields, either on this same instance or on a fresh one. A MoveNext that
 * throws disposes the instance, and Reset is unsupported.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions {
    internal static partial class oqljkr
    {
        private sealed partial class mcdpzf<i> : System.Collections.Generic.IEnumerable<i>, System.Collections.IEnumerable, System.Collections.Generic.IEnumerator<i>, System.Collections.IEnumerator, System.IDisposable
        {
            /// <summary>
            /// Resumable step. State 0 means not started, the mkhgyn(1) value means an item was
            /// just produced, and any other value, such as -1 after the end, produces nothing.
            /// </summary>
            bool System.Collections.IEnumerator.MoveNext()
            {
                bool result = false;
                // handled stays false only when an exception leaves this method, and in that case
                // the finally disposes this instance.
                bool handled = false;
                try
                {
                    int state = wepecj;
                    // State is -1 while the set is built, so a reentrant call lands in the final
                    // branch. wepeco is read in full once, using comparer wepecm, when iteration
                    // starts rather than when the object is created.
                    if (state == 0)
                    {
                        wepecj = -1;
                        wepecs = new oqljlr<i>(wepecm);
                        System.Collections.Generic.IEnumerator<i> enumerator = wepeco.GetEnumerator();
                        // The finally disposes the wepeco enumerator even if MoveNext or Add
                        // throws part way through loading.
                        try
                        {
                            while (enumerator.MoveNext())
                            {
                                i item = enumerator.Current;
                                wepecs.Add(item);
                            }
                        }
                        finally
                        {
                            if (enumerator != null)
                            {
                                enumerator.Dispose();
                            }
                        }
                        // wepect stays open across calls until nqifvq disposes it.
                        wepect = wepecq.GetEnumerator();
                        wepecj = oqlkwl.mkhgyn(30);
                    }
                    else if (state == oqlkwl.mkhgyn(1))
                    {
                        // Resuming after a produced item restores the walking state and continues
                        // the wepect loop where it stopped.
                        wepecj = oqlkwl.mkhgyn(30);
                    }
                    else
                    {
                        // Any other state, including -1, reports no item and leaves both sources
                        // untouched.
                        result = oqlkwl.mkhgyn(0) != 0;
                        handled = true;
                        return result;
                    }
                    while (wepect.MoveNext())
                    {
                        i current = wepect.Current;
                        // An item of wepecq is produced only when Add on the preloaded wepecs
                        // returns true, and the item is then kept in the set for the items that
                        // follow.
                        if (wepecs.Add(current))
                        {
                            wepeck = current;
                            // Storing the mkhgyn(1) state is what sends the next call into the
                            // resume branch. For example, if two wepecq items pass: call one
                            // builds the set and returns the first item, call two resumes and
                            // returns the second, call three exhausts wepect, and call four finds
                            // state -1.
                            wepecj = oqlkwl.mkhgyn(1);
                            result = oqlkwl.mkhgyn(1) != 0;
                            handled = true;
                            return result;
                        }
                    }
                    // When wepecq is exhausted, the enumerator is disposed and the field is
                    // cleared so the finished enumerator is no longer referenced.
                    nqifvq();
                    wepect = null;
                    result = oqlkwl.mkhgyn(0) != 0;
                    handled = true;
                }
                finally
                {
                    if (!handled)
                    {
                        ((System.IDisposable)this).Dispose();
                    }
                }
                return result;
            }

            /// <summary>
            /// Marks the iterator finished before disposing wepect, so the state is already -1 even
            /// if that Dispose throws.
            /// </summary>
            private void nqifvq()
            {
                wepecj = -1;
                if (wepect != null)
                {
                    wepect.Dispose();
                }
            }

            /// <summary>
            /// Returns the item stored by the last successful MoveNext. Before the first one it
            /// holds the default value of i.
            /// </summary>
            i System.Collections.Generic.IEnumerator<i>.Current
            {
                [System.Diagnostics.DebuggerHidden]
                get
                {
                    return wepeck;
                }
            }

            /// <summary>
            /// Restarting is not supported. Call GetEnumerator again to get a fresh pass.
            /// </summary>
            [System.Diagnostics.DebuggerHidden]
            void System.Collections.IEnumerator.Reset()
            {
                throw new NotSupportedException();
            }

            object System.Collections.IEnumerator.Current
            {
                [System.Diagnostics.DebuggerHidden]
                get
                {
                    return wepeck;
                }
            }

            [System.Diagnostics.DebuggerHidden]
            System.Collections.Generic.IEnumerator<i> System.Collections.Generic.IEnumerable<i>.GetEnumerator()
            {
                oqljkr.mcdpzf<i> enumerator;
                // This object is reused only when its state still equals mkhgyn(28) and the caller
                // is on the creating thread. Otherwise a new instance in state 0 is returned, so
                // separate enumerations never share state.
                if (wepecj == oqlkwl.mkhgyn(28) && wepecl == System.Environment.CurrentManagedThreadId)
                {
                    wepecj = oqlkwl.mkhgyn(0);
                    enumerator = this;
                }
                else
                {
                    enumerator = new oqljkr.mcdpzf<i>(oqlkwl.mkhgyn(0));
                }
                // Copies the public arguments into the enumerator's working fields, so each pass
                // uses the sequences and comparer as they are set on this object.
                enumerator.wepecq = wepecr;
                enumerator.wepeco = wepecp;
                enumerator.wepecm = wepecn;
                return enumerator;
            }

            [System.Diagnostics.DebuggerHidden]
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
            {
                return ((System.Collections.Generic.IEnumerable<i>)this).GetEnumerator();
            }
        }

        private sealed partial class mcdpzg<ak, al, b, l> : System.Collections.Generic.IEnumerable<l>, System.Collections.IEnumerable, System.Collections.Generic.IEnumerator<l>, System.Collections.IEnumerator, System.IDisposable
        {
            /// <summary>
            /// Iteration state, using the same encoding as MoveNext: 0 means not started, -1 means
            /// finished, mkhgyn(30) means walking, and mkhgyn(1) means an item was just produced.
            /// </summary>
            private int jmwpwc;
            /// <summary>
            /// The last produced result, returned by both Current properties.
            /// </summary>
            private l jmwpwd;

            /// <summary>
            /// The creating thread. GetEnumerator reuses this object only when called from that
            /// thread.
            /// </summary>
            private int jmwpwe;

            /// <summary>
            /// Each private field is the working copy of the public field after it, filled by
            /// GetEnumerator. jmwpwf is walked item by item, and jmwpwh is loaded into the lookup.
            /// </summary>
            private System.Collections.Generic.IEnumerable<ak> jmwpwf;
            public System.Collections.Generic.IEnumerable<ak> jmwpwg;

            private System.Collections.Generic.IEnumerable<al> jmwpwh;
            public System.Collections.Generic.IEnumerable<al> jmwpwi;

            private System.Func<al, b> jmwpwj;
            public System.Func<al, b> jmwpwk;

            private System.Collections.Generic.IEqualityComparer<b> jmwpwl;
            public System.Collections.Generic.IEqualityComparer<b> jmwpwm;

            private System.Collections.Generic.IEnumerator<ak> jmwpwn;

            /// <summary>
            /// Builds one result from a jmwpwf item and the group of jmwpwh items returned by the
            /// lookup for that item's key.
            /// </summary>
            private System.Func<ak, System.Collections.Generic.IEnumerable<al>, l> jmwpwo;
            public System.Func<ak, System.Collections.Generic.IEnumerable<al>, l> jmwpwp;

            /// <summary>
            /// Lookup from key to jmwpwh items, built by oqljle.pauphc and cleared when the walk
            /// ends.
            /// </summary>
            private oqljle<b, al> jmwpwq;

            /// <summary>
            /// Computes the key of each jmwpwf item, which is used to index jmwpwq.
            /// </summary>
            private System.Func<ak, b> jmwpwr;
            public System.Func<ak, b> jmwpws;

            [System.Diagnostics.DebuggerHidden]
            public mcdpzg(int state)
            {
                // The state passed in decides whether GetEnumerator may hand out this same object.
                jmwpwc = state;
                jmwpwe = System.Environment.CurrentManagedThreadId;
            }

            bool System.Collections.IEnumerator.MoveNext()
            {
                bool result = false;
                bool handled = false;
                try
                {
                    int state = jmwpwc;
                    bool hasItem;
                    if (state == 0)
                    {
                        jmwpwc = -1;
                        jmwpwn = jmwpwf.GetEnumerator();
                        jmwpwc = oqlkwl.mkhgyn(30);
                        hasItem = jmwpwn.MoveNext();
                        // The lookup is built only when jmwpwf has at least one item, so jmwpwh,
                        // jmwpwj and the comparer are never used for an empty jmwpwf.
                        if (hasItem)
                        {
                            jmwpwq = oqljle<b, al>.pauphc(jmwpwh, jmwpwj, jmwpwl);
                        }
                    }
                    else if (state == oqlkwl.mkhgyn(1))
                    {
                        jmwpwc = oqlkwl.mkhgyn(30);
                        // Resuming advances jmwpwf by exactly one item per call.
                        hasItem = jmwpwn.MoveNext();
                        if (!hasItem)
                        {
                            // Dropping the lookup once jmwpwf is exhausted releases the grouped
                            // jmwpwh items.
                            jmwpwq = null;
                        }
                    }
                    else
                    {
                        result = oqlkwl.mkhgyn(0) != 0;
                        handled = true;
                        return result;
                    }
                    if (hasItem)
                    {
                        ak current = jmwpwn.Current;
                        // Every jmwpwf item yields exactly one result, even when its key matches
                        // nothing, in which case the indexer of oqljle decides what is passed in.
                        // For example, jmwpwf items A and B give two results in that order, each
                        // paired with the entry for its own key.
                        jmwpwd = jmwpwo(current, jmwpwq[jmwpwr(current)]);
                        jmwpwc = oqlkwl.mkhgyn(1);
                        result = oqlkwl.mkhgyn(1) != 0;
                        handled = true;
                        return result;
                    }
                    // Exhaustion marks the state -1 and disposes jmwpwn before the field is
                    // cleared.
                    klmddb();
                    jmwpwn = null;
                    result = oqlkwl.mkhgyn(0) != 0;
                    handled = true;
                }
                finally
                {
                    if (!handled)
                    {
                        ((System.IDisposable)this).Dispose();
                    }
                }
                return result;
            }

            /// <summary>
            /// Sets the state to -1 first, then disposes jmwpwn if one was opened.
            /// </summary>
            private void klmddb()
            {
                jmwpwc = -1;
                if (jmwpwn != null)
                {
                    jmwpwn.Dispose();
                }
            }

            l System.Collections.Generic.IEnumerator<l>.Current
            {
                [System.Diagnostics.DebuggerHidden]
                get
                {
                    return jmwpwd;
                }
            }

            [System.Diagnostics.DebuggerHidden]
            void System.Collections.IEnumerator.Reset()
            {
                throw new NotSupportedException();
            }

            object System.Collections.IEnumerator.Current
            {
                [System.Diagnostics.DebuggerHidden]
                get
                {
                    return jmwpwd;
                }
            }

            [System.Diagnostics.DebuggerHidden]
            System.Collections.Generic.IEnumerator<l> System.Collections.Generic.IEnumerable<l>.GetEnumerator()
            {
                int num = jmwpwc;
                mcdpzg<ak, al, b, l> mcdpzg;
                // Uses the same reuse rule as the other operators: same thread and the untouched
                // mkhgyn(28) state.
                if (num == oqlkwl.mkhgyn(28) && jmwpwe == System.Environment.CurrentManagedThreadId)
                {
                    jmwpwc = oqlkwl.mkhgyn(0);
                    mcdpzg = this;
                }
                else
                {
                    mcdpzg = new mcdpzg<ak, al, b, l>(oqlkwl.mkhgyn(0));
                }
                // All six arguments are copied together. A null sequence or delegate fails only
                // when MoveNext first uses it, not here.
                mcdpzg.jmwpwf = jmwpwg;
                mcdpzg.jmwpwh = jmwpwi;
                mcdpzg.jmwpwj = jmwpwk;
                mcdpzg.jmwpwl = jmwpwm;
                mcdpzg.jmwpwo = jmwpwp;
                mcdpzg.jmwpwr = jmwpws;
                return mcdpzg;
            }

            [System.Diagnostics.DebuggerHidden]
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
            {
                return ((System.Collections.Generic.IEnumerable<l>)this).GetEnumerator();
            }
        }

        private sealed class mcdpzh<TSource> : System.Collections.Generic.IEnumerable<TSource>, System.Collections.IEnumerable, System.Collections.Generic.IEnumerator<TSource>, System.Collections.IEnumerator, System.IDisposable
        {
            private int state;
            private TSource current;

            private int initialThreadId;

            /// <summary>
            /// comparer, second and first are the working copies of rkqhvw, rkqhvy and rkqhwa, set
            /// by GetEnumerator.
            /// </summary>
            private System.Collections.Generic.IEqualityComparer<TSource> comparer;
            public System.Collections.Generic.IEqualityComparer<TSource> rkqhvw;

            private System.Collections.Generic.IEnumerable<TSource> second;
            public System.Collections.Generic.IEnumerable<TSource> rkqhvy;

            private System.Collections.Generic.IEnumerable<TSource> first;
            public System.Collections.Generic.IEnumerable<TSource> rkqhwa;

            /// <summary>
            /// Set preloaded with every item of second. MoveNext tests the items of first against
            /// it.
            /// </summary>
            private oqljlr<TSource> set;

            /// <summary>
            /// Open enumerator over first, kept between calls and released by
            /// ReleaseFirstEnumerator.
            /// </summary>
            private System.Collections.Generic.IEnumerator<TSource> firstEnumerator;

            [System.Diagnostics.DebuggerHidden]
            public mcdpzh(int state)
            {
                this.state = state;
                initialThreadId = System.Environment.CurrentManagedThreadId;
            }

            [System.Diagnostics.DebuggerHidden]
            void System.IDisposable.Dispose()
            {
                // Releases firstEnumerator only when disposed mid-walk, in the walking state or
                // just after producing an item. In state 0 nothing is open yet, and in state -1 it
                // was already released.
                int num = state;
                if (num == oqlkwl.mkhgyn(30) || num == oqlkwl.mkhgyn(1))
                {
                    try
                    {
                    }
                    finally
                    {
                        ReleaseFirstEnumerator();
                    }
                }
            }

            bool System.Collections.IEnumerator.MoveNext()
            {
                bool result = false;
                bool handled = false;
                try
                {
                    int num = state;
                    if (num == 0)
                    {
                        state = -1;
                        set = new oqljlr<TSource>(comparer);
                        // second is read completely, and its enumerator disposed, before first is
                        // opened. If building the set throws, first is never enumerated.
                        System.Collections.Generic.IEnumerator<TSource> enumerator = second.GetEnumerator();
                        try
                        {
                            while (enumerator.MoveNext())
                            {
                                TSource item = enumerator.Current;
                                set.Add(item);
                            }
                        }
                        finally
                        {
                            if (enumerator != null)
                            {
                                enumerator.Dispose();
                            }
                        }
                        firstEnumerator = first.GetEnumerator();
                        state = oqlkwl.mkhgyn(30);
                    }
                    else if (num == oqlkwl.mkhgyn(1))
                    {
                        state = oqlkwl.mkhgyn(30);
                    }
                    else
                    {
                        result = oqlkwl.mkhgyn(0) != 0;
                        handled = true;
                        return result;
                    }
                    while (firstEnumerator.MoveNext())
                    {
                        TSource item = firstEnumerator.Current;
                        // An item of first is produced only when cffuht on the set returns true.
                        // Whatever cffuht changes in the set decides how later repeats of that
                        // item fare.
                        if (set.cffuht(item))
                        {
                            current = item;
                            state = oqlkwl.mkhgyn(1);
                            result = oqlkwl.mkhgyn(1) != 0;
                            handled = true;
                            return result;
                        }
                    }
                    // At the end of first, the enumerator is released and the state is marked
                    // finished, so later calls take the else branch.
                    ReleaseFirstEnumerator();
                    firstEnumerator = null;
                    result = oqlkwl.mkhgyn(0) != 0;
                    handled = true;
                }
                finally
                {
                    if (!handled)
                    {
                        ((System.IDisposable)this).Dispose();
                    }
                }
                return result;
            }

            /// <summary>
            /// Setting -1 before disposing means a later Dispose call skips the release, because
            /// Dispose acts only in the two walking states.
            /// </summary>
            private void ReleaseFirstEnumerator()
            {
                state = -1;
                if (firstEnumerator != null)
                {
                    firstEnumerator.Dispose();
                }
            }

            TSource System.Collections.Generic.IEnumerator<TSource>.Current
            {
                [System.Diagnostics.DebuggerHidden]
                get
                {
                    return current;
                }
            }

            [System.Diagnostics.DebuggerHidden]
            void System.Collections.IEnumerator.Reset()
            {
                throw new NotSupportedException();
            }

            object System.Collections.IEnumerator.Current
            {
                [System.Diagnostics.DebuggerHidden]
                get
                {
                    return current;
                }
            }

            [System.Diagnostics.DebuggerHidden]
            System.Collections.Generic.IEnumerator<TSource> System.Collections.Generic.IEnumerable<TSource>.GetEnumerator()
            {
                oqljkr.mcdpzh<TSource> mcdpzh;
                // Uses the same reuse rule: the mkhgyn(28) state on the creating thread, otherwise
                // a fresh instance in state 0.
                if (state == oqlkwl.mkhgyn(28) && initialThreadId == System.Environment.CurrentManagedThreadId)
                {
                    state = oqlkwl.mkhgyn(0);
                    mcdpzh = this;
                }
                else
                {
                    mcdpzh = new oqljkr.mcdpzh<TSource>(oqlkwl.mkhgyn(0));
                }
                mcdpzh.first = rkqhwa;
                mcdpzh.second = rkqhvy;
                mcdpzh.comparer = rkqhvw;
                return mcdpzh;
            }

            [System.Diagnostics.DebuggerHidden]
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
            {
                return ((System.Collections.Generic.IEnumerable<TSource>)this).GetEnumerator();
            }
        }

        private sealed partial class mcdpzi<ak, al, b, l> : System.Collections.Generic.IEnumerable<l>, System.Collections.IEnumerable, System.Collections.Generic.IEnumerator<l>, System.Collections.IEnumerator, System.IDisposable
        {
            /// <summary>
            /// Holds the state, the last result and the creating thread, following the same pattern
            /// as the other operators.
            /// </summary>
            private int uhhevd;
            private l uhheve;

            private int uhhevf;

            /// <summary>
            /// Each public field is paired with a private field of the same type declared just
            /// before it.
            /// </summary>
            private System.Collections.Generic.IEnumerable<ak> uhhevg;
            public System.Collections.Generic.IEnumerable<ak> uhhevh;

            private System.Collections.Generic.IEnumerable<al> uhhevi;
            public System.Collections.Generic.IEnumerable<al> uhhevj;

            private System.Func<al, b> uhhevk;
            public System.Func<al, b> uhhevl;

            private System.Collections.Generic.IEqualityComparer<b> uhhevm;
            public System.Collections.Generic.IEqualityComparer<b> uhhevn;

            private System.Collections.Generic.IEnumerator<ak> uhhevo;

            private oqljle<b, al> uhhevp;

            private System.Func<ak, b> uhhevq;
            public System.Func<ak, b> uhhevr;

            /// <summary>
            /// Combines one ak item with one al item, whereas mcdpzg's selector takes a whole group
            /// of al items.
            /// </summary>
            private System.Func<ak, al, l> uhhevs;
            public System.Func<ak, al, l> uhhevt;

            /// <summary>
            /// Per-item working values: the current ak item, an array of al items and two int
            /// counters.
            /// </summary>
            private ak uhhevu;

            private al[] uhhevv;

            private int uhhevw;

            private int uhhevx;

            /// <summary>
            /// Records the starting state and the creating thread, as the other constructors do.
            /// </summary>
            [System.Diagnostics.DebuggerHidden]
            public mcdpzi(int state)
            {
                uhhevd = state;
                uhhevf = System.Environment.CurrentManagedThreadId;
            }
        }
    }
}
