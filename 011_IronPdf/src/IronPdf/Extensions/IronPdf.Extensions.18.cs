/*
 * Hand-written iterator state machines over ctcqkn nodes, with each class serving both as the
 * sequence and as its own cursor. Three of them walk a singly linked chain through vtwpfp: one
 * yields every node from a start node, and two yield only nodes whose vtwpfm equals a stored value
 * (one begins after its start node, the other at it). huhtnj walks in pre-order: it yields each
 * entry of lscjjl.vtwpfl, then everything that child's dpsslb(level + 1) yields, before moving to
 * the next entry. It holds two nested enumerators, and its Dispose releases the inner one before
 * the outer one. The state codes mean the same thing across the classes: 0 not started, 1 and 2
 * paused after a yield, -1 running or finished, -3 and -4 inside the outer or inner loop, and -2
 * is the value GetEnumerator checks before reusing an instance.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace IronPdf.Extensions
{
    internal partial class ctcqkn : System.Xml.XPath.IXPathNavigable
    {
        private sealed partial class huhtng : System.Collections.Generic.IEnumerable<ctcqkn>, System.Collections.IEnumerable, System.Collections.Generic.IEnumerator<ctcqkn>, System.IDisposable, System.Collections.IEnumerator
        {
            /// <summary>
            /// Records the initial state and the id of the creating thread, which is the pair the
            /// GetEnumerator methods below check before handing out the same instance instead of a
            /// fresh copy.
            /// </summary>
            [System.Diagnostics.DebuggerHidden]
            public huhtng(int initialState)
            {
                nfcslb = initialState;
                nfcsld = System.Threading.Thread.CurrentThread.ManagedThreadId;
            }

            /// <summary>
            /// Nothing to release here, because the walk holds only node references and no nested
            /// enumerator.
            /// </summary>
            [System.Diagnostics.DebuggerHidden]
            void System.IDisposable.Dispose()
            {
            }

            /// <summary>
            /// State 0 starts from nfcsle.vtwpfp, so nfcsle itself is never tested. State 1 resumes
            /// from the node after the last match. Any other state returns false at once. Example:
            /// with the chain nfcsle -&gt; A(x) -&gt; B(y) -&gt; C(x) and nfcslf = x, the calls
            /// yield A, then C, then false.
            /// </summary>
            bool System.Collections.IEnumerator.MoveNext()
            {
                var state = nfcslb;
                if (state != 0)
                {
                    if (state != 1)
                    {
                        return false;
                    }
                    // The state is set to -1 before scanning. If the chain runs out, it stays -1,
                    // so every later call returns false without walking again.
                    nfcslb = -1;
                    nfcslh = nfcslh.vtwpfp;
                }
                else
                {
                    nfcslb = -1;
                    nfcslh = nfcsle.vtwpfp;
                }
                while (nfcslh != null)
                {
                    // Nodes whose vtwpfm does not equal nfcslf are passed over without being
                    // yielded. The match is tested with the == operator of vtwpfm's type.
                    if (nfcslh.vtwpfm == nfcslf)
                    {
                        nfcslc = nfcslh;
                        // State 1 makes the next call continue from this match's vtwpfp instead of
                        // starting over from nfcsle.
                        nfcslb = 1;
                        return true;
                    }
                    nfcslh = nfcslh.vtwpfp;
                }
                nfcslh = null;
                return false;
            }

            ctcqkn System.Collections.Generic.IEnumerator<ctcqkn>.Current
            {
                [System.Diagnostics.DebuggerHidden]
                get
                {
                    return nfcslc;
                }
            }

            /// <summary>
            /// Rewinding is not supported. A new walk needs a new enumerator.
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
                    return nfcslc;
                }
            }

            /// <summary>
            /// Non-generic enumeration goes through the generic GetEnumerator, so both paths get
            /// the same instance-reuse behaviour.
            /// </summary>
            [System.Diagnostics.DebuggerHidden]
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
            {
                return ((System.Collections.Generic.IEnumerable<ctcqkn>)this).GetEnumerator();
            }
        }

        private sealed partial class huhtnh : System.Collections.Generic.IEnumerable<ctcqkn>, System.Collections.IEnumerable, System.Collections.Generic.IEnumerator<ctcqkn>, System.IDisposable, System.Collections.IEnumerator
        {
            /// <summary>
            /// soxcuj is the state code, soxcuk the node last yielded, soxcul the creating thread
            /// id, and soxcun the walk cursor. soxcum is public so that the code creating the
            /// instance can set the start node.
            /// </summary>
            private int soxcuj;
            private ctcqkn soxcuk;
            private int soxcul;
            public ctcqkn soxcum;
            private ctcqkn soxcun;

            [System.Diagnostics.DebuggerHidden]
            public huhtnh(int initialState)
            {
                this.soxcuj = initialState;
                this.soxcul = System.Threading.Thread.CurrentThread.ManagedThreadId;
            }

            [System.Diagnostics.DebuggerHidden]
            void System.IDisposable.Dispose()
            {
            }

            /// <summary>
            /// Yields soxcum itself first, then every node reached through vtwpfp, with no
            /// filtering. A null soxcum ends the walk on the first call. Example: A -&gt; B -&gt;
            /// null yields A, then B, then false.
            /// </summary>
            bool System.Collections.IEnumerator.MoveNext()
            {
                int num = this.soxcuj;
                ctcqkn node;
                if (num != 0)
                {
                    if (num != 1)
                    {
                        return false;
                    }
                    this.soxcuj = -1;
                    // soxcun still holds the node returned on the previous call, so its vtwpfp is
                    // the next node to yield.
                    node = this.soxcun.vtwpfp;
                }
                else
                {
                    this.soxcuj = -1;
                    node = this.soxcum;
                }
                this.soxcun = node;
                if (node != null)
                {
                    this.soxcuk = node;
                    this.soxcuj = 1;
                    return true;
                }
                // Clearing the cursor keeps state -1 and drops the last chain reference once the
                // chain is exhausted.
                this.soxcun = null;
                return false;
            }

            ctcqkn System.Collections.Generic.IEnumerator<ctcqkn>.Current
            {
                [System.Diagnostics.DebuggerHidden]
                get
                {
                    return this.soxcuk;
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
                    return this.soxcuk;
                }
            }

            [System.Diagnostics.DebuggerHidden]
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
            {
                return ((System.Collections.Generic.IEnumerable<ctcqkn>)this).GetEnumerator();
            }
        }

        private sealed class huhtni : System.Collections.Generic.IEnumerable<ctcqkn>, System.Collections.IEnumerable, System.Collections.Generic.IEnumerator<ctcqkn>, System.IDisposable, System.Collections.IEnumerator
        {
            private int state;
            private ctcqkn current;
            private int initialThreadId;
            /// <summary>
            /// sjaojp is the start node and sjaojr the value to match. GetEnumerator copies sjaojr
            /// into name, and name is the field MoveNext actually compares.
            /// </summary>
            public ctcqkn sjaojp;
            private string name;
            public string sjaojr;
            private ctcqkn node;

            [System.Diagnostics.DebuggerHidden]
            public huhtni(int initialState)
            {
                state = initialState;
                initialThreadId = System.Threading.Thread.CurrentThread.ManagedThreadId;
            }

            [System.Diagnostics.DebuggerHidden]
            void System.IDisposable.Dispose()
            {
            }

            /// <summary>
            /// Unlike huhtng, the scan starts at sjaojp itself, so the start node is yielded when
            /// its own vtwpfm equals name. A null sjaojp returns false on the first call.
            /// </summary>
            bool System.Collections.IEnumerator.MoveNext()
            {
                var currentState = state;
                if (currentState != 0)
                {
                    if (currentState != 1)
                    {
                        return false;
                    }
                    state = -1;
                    // Resuming from node.vtwpfp prevents the previous match from being yielded a
                    // second time.
                    node = node.vtwpfp;
                }
                else
                {
                    state = -1;
                    node = sjaojp;
                }
                while (node != null)
                {
                    if (node.vtwpfm == name)
                    {
                        current = node;
                        state = 1;
                        return true;
                    }
                    node = node.vtwpfp;
                }
                // The cursor is cleared and the state is left at -1, so later calls take the
                // default branch and return false.
                node = null;
                return false;
            }

            ctcqkn System.Collections.Generic.IEnumerator<ctcqkn>.Current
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

            /// <summary>
            /// This instance is returned only while it is still the untouched sequence (state -2)
            /// and the call comes from the creating thread. Otherwise a new instance starting at
            /// state 0 with the same sjaojp is built, so two loops over one sequence keep separate
            /// cursors. In both cases name is taken from sjaojr at this moment, so a later change
            /// to sjaojr affects only enumerators obtained afterwards.
            /// </summary>
            [System.Diagnostics.DebuggerHidden]
            System.Collections.Generic.IEnumerator<ctcqkn> System.Collections.Generic.IEnumerable<ctcqkn>.GetEnumerator()
            {
                huhtni enumerator;
                if (state == -2 && initialThreadId == System.Threading.Thread.CurrentThread.ManagedThreadId)
                {
                    state = 0;
                    enumerator = this;
                }
                else
                {
                    enumerator = new huhtni(0) { sjaojp = sjaojp };
                }
                enumerator.name = sjaojr;
                return enumerator;
            }

            [System.Diagnostics.DebuggerHidden]
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
            {
                return ((System.Collections.Generic.IEnumerable<ctcqkn>)this).GetEnumerator();
            }
        }

        private sealed class huhtnj : System.Collections.Generic.IEnumerable<ctcqkn>, System.Collections.IEnumerable, System.Collections.Generic.IEnumerator<ctcqkn>, System.IDisposable, System.Collections.IEnumerator
        {
            private int state;
            private ctcqkn current;
            private int initialThreadId;
            /// <summary>
            /// level is the depth MoveNext uses, copied from the public lscjjk in GetEnumerator.
            /// lscjjl is the node whose vtwpfl entries are walked. childEnumerator and
            /// descendantEnumerator are the outer and inner cursors that Dispose must release.
            /// </summary>
            private int level;
            public int lscjjk;
            public ctcqkn lscjjl;
            private System.Collections.Generic.IEnumerator<ctcqkn> childEnumerator;
            private ctcqkn child;
            private System.Collections.Generic.IEnumerator<ctcqkn> descendantEnumerator;

            [System.Diagnostics.DebuggerHidden]
            public huhtnj(int initialState)
            {
                state = initialState;
                initialThreadId = System.Threading.Thread.CurrentThread.ManagedThreadId;
            }

            /// <summary>
            /// Cleanup depends on where the walk is paused. In states 2 and -4 the descendant
            /// enumerator is disposed first. Then, in all four listed states, the child enumerator
            /// is disposed. The nested finally blocks make sure the child enumerator is still
            /// disposed if the inner disposal throws. States 0, -1 and -2 hold no enumerator, so
            /// they do nothing.
            /// </summary>
            [System.Diagnostics.DebuggerHidden]
            void System.IDisposable.Dispose()
            {
                int currentState = state;
                switch (currentState)
                {
                    case -4:
                    case -3:
                    case 1:
                    case 2:
                        try
                        {
                            switch (currentState)
                            {
                                case -4:
                                case 2:
                                    try
                                    {
                                    }
                                    finally
                                    {
                                        DisposeDescendantEnumerator();
                                    }
                                    break;
                            }
                        }
                        finally
                        {
                            DisposeChildEnumerator();
                        }
                        break;
                    default:
                        break;
                }
            }

            /// <summary>
            /// Produces a pre-order sequence. Each entry of lscjjl.vtwpfl is yielded with state 1.
            /// On the next call that child's dpsslb(level + 1) sequence is opened and drained with
            /// state 2, and only then is the next child taken. Example: with children A and B,
            /// where A's sequence yields A1 and B's yields nothing, the calls return A, A1, B, then
            /// false.
            /// </summary>
            bool System.Collections.IEnumerator.MoveNext()
            {
                // Any exception from the depth check or from a nested MoveNext first releases both
                // enumerators through Dispose and is then rethrown unchanged.
                try
                {
                    switch (state)
                    {
                        case 0:
                            state = -1;
                            // The depth check runs on the first MoveNext, not when the object is
                            // created, so an out-of-range level only shows up once enumeration
                            // begins. A level equal to ctcqkj.scncbw is still accepted.
                            if (level > ctcqkj.scncbw)
                            {
                                throw new ArgumentException("element number exceeded the namesArray length");
                            }
                            childEnumerator = lscjjl.vtwpfl.GetEnumerator();
                            state = -3;
                            break;
                        case 1:
                            state = -3;
                            // The one-level-deeper sequence is opened only after the child itself
                            // has already been returned, which is what puts each parent before its
                            // descendants.
                            descendantEnumerator = child.dpsslb(level + 1).GetEnumerator();
                            state = -4;
                            break;
                        case 2:
                            state = -4;
                            break;
                        default:
                            return false;
                    }
                    while (true)
                    {
                        // A pending descendant cursor is drained before the outer cursor advances.
                        // For a child with an empty sub-sequence, the loop falls straight through
                        // to the next child.
                        if (descendantEnumerator != null)
                        {
                            if (descendantEnumerator.MoveNext())
                            {
                                current = descendantEnumerator.Current;
                                state = 2;
                                return true;
                            }
                            // An exhausted sub-sequence is disposed and cleared so the next pass
                            // asks childEnumerator for the next child.
                            DisposeDescendantEnumerator();
                            descendantEnumerator = null;
                            child = null;
                        }
                        if (!childEnumerator.MoveNext())
                        {
                            break;
                        }
                        child = childEnumerator.Current;
                        current = child;
                        state = 1;
                        return true;
                    }
                    // When the children run out, the outer cursor is released and the state ends
                    // at -1, so later calls return false.
                    DisposeChildEnumerator();
                    childEnumerator = null;
                    return false;
                }
                catch (System.Exception)
                {
                    ((System.IDisposable)this).Dispose();
                    throw;
                }
            }

            /// <summary>
            /// Sets the state to -1 before disposing, so a later Dispose or MoveNext finds nothing
            /// to release and stops.
            /// </summary>
            private void DisposeChildEnumerator()
            {
                state = -1;
                if (childEnumerator != null)
                {
                    childEnumerator.Dispose();
                }
            }

            /// <summary>
            /// Steps back to -3, the outer-loop state, so a later Dispose still releases the child
            /// enumerator.
            /// </summary>
            private void DisposeDescendantEnumerator()
            {
                state = -3;
                if (descendantEnumerator != null)
                {
                    descendantEnumerator.Dispose();
                }
            }

            ctcqkn System.Collections.Generic.IEnumerator<ctcqkn>.Current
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

            /// <summary>
            /// Uses the same reuse rule as huhtni. A copy takes lscjjl, and on both paths level is
            /// taken from lscjjk, so the copy starts at the same depth.
            /// </summary>
            [System.Diagnostics.DebuggerHidden]
            System.Collections.Generic.IEnumerator<ctcqkn> System.Collections.Generic.IEnumerable<ctcqkn>.GetEnumerator()
            {
                huhtnj enumerator;
                if (state == -2 && initialThreadId == System.Threading.Thread.CurrentThread.ManagedThreadId)
                {
                    state = 0;
                    enumerator = this;
                }
                else
                {
                    enumerator = new huhtnj(0) { lscjjl = lscjjl };
                }
                enumerator.level = lscjjk;
                return enumerator;
            }

            [System.Diagnostics.DebuggerHidden]
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
            {
                return ((System.Collections.Generic.IEnumerable<ctcqkn>)this).GetEnumerator();
            }
        }

        private sealed partial class huhtnk : System.Collections.Generic.IEnumerable<ctcqkn>, System.Collections.IEnumerable, System.Collections.Generic.IEnumerator<ctcqkn>, System.IDisposable, System.Collections.IEnumerator
        {
            /// <summary>
            /// Uses the same field shape as huhtnj: a public int and a public ctcqkn as inputs,
            /// plus two nested enumerator slots with a ctcqkn between them.
            /// </summary>
            private int rhyujv;
            private ctcqkn rhyujw;
            private int rhyujx;
            private int rhyujy;
            public int rhyujz;
            public ctcqkn rhyuka;
            private System.Collections.Generic.IEnumerator<ctcqkn> rhyukb;
            private ctcqkn rhyukc;
            private System.Collections.Generic.IEnumerator<ctcqkn> rhyukd;

            [System.Diagnostics.DebuggerHidden]
            public huhtnk(int initialState)
            {
                rhyujv = initialState;
                rhyujx = System.Threading.Thread.CurrentThread.ManagedThreadId;
            }

            /// <summary>
            /// Releases resources in the same staged way as huhtnj. In states 2 and -4, mdactt runs
            /// in the inner finally. In all four listed states, mdacts runs in the outer finally,
            /// so mdacts is still reached if mdactt throws.
            /// </summary>
            [System.Diagnostics.DebuggerHidden]
            void System.IDisposable.Dispose()
            {
                int currentState = rhyujv;
                switch (currentState)
                {
                    case -4:
                    case -3:
                    case 1:
                    case 2:
                        try
                        {
                            switch (currentState)
                            {
                                case -4:
                                case 2:
                                    try
                                    {
                                    }
                                    finally
                                    {
                                        mdactt();
                                    }
                                    break;
                            }
                        }
                        finally
                        {
                            mdacts();
                        }
                        break;
                    default:
                        break;
                }
            }
        }
    }
}
