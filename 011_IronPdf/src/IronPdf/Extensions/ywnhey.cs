/*
 * Nested enumerator classes over ywnhey nodes, each built as a hand-written state machine. Some
 * walk a chain of rqcdoh links and optionally keep only nodes whose Name matches a string. Others
 * walk the rqcdno children of a node and, after each child, recurse into a per-child sequence one
 * level deeper, with the depth checked against ywnheu.fifhpr. Each object is both the sequence and
 * its cursor: GetEnumerator hands out the same object only on the creating thread, and otherwise a
 * copy. Reset is unsupported, so restarting means calling GetEnumerator again.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Xml.XPath;

namespace IronPdf.Extensions
{
    internal partial class ywnhey : IXPathNavigable
    {
        /// <summary>
        /// Yields hiucay and then each node reached by following rqcdoh links until null; for a
        /// chain A→B→C it yields A, B, C.
        /// </summary>
        private sealed class njyscf : IEnumerator<ywnhey>, IEnumerable<ywnhey>, IEnumerable, IEnumerator, IDisposable
        {
            /// <summary>
            /// State field read by MoveNext: 0 starts the walk, the value from ywnjqh.llstbb(1)
            /// resumes after a yield, and other values end the walk.
            /// </summary>
            private int state;

            private ywnhey current;

            /// <summary>
            /// Captured at construction so that GetEnumerator can tell whether it is being called
            /// from the creating thread.
            /// </summary>
            private int initialThreadId;

            /// <summary>
            /// Start node, set by the creator before enumeration begins, and copied into any fresh
            /// instance made by GetEnumerator.
            /// </summary>
            public ywnhey hiucay;

            /// <summary>
            /// Cursor kept between MoveNext calls so the walk can continue from the last yielded
            /// node.
            /// </summary>
            private ywnhey node;

            ywnhey IEnumerator<ywnhey>.Current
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
            public njyscf(int state)
            {
                this.state = state;
                initialThreadId = Environment.CurrentManagedThreadId;
            }

            [DebuggerHidden]
            void IDisposable.Dispose()
            {
            }

            /// <summary>
            /// State is set to -1 before any work, so a call made while the walk is between states
            /// takes the final branch rather than repeating a step.
            /// </summary>
            bool IEnumerator.MoveNext()
            {
                if (state == 0)
                {
                    state = -1;
                    node = hiucay;
                }
                else if (state == ywnjqh.llstbb(1))
                {
                    state = -1;
                    // Resuming after a yield advances one link past the node that was just
                    // returned.
                    node = node.rqcdoh;
                }
                else
                {
                    // Any other state means the walk has ended or has not been prepared, and the
                    // call reports no element.
                    return ywnjqh.llstbb(0) != 0;
                }

                if (node != null)
                {
                    // The yielded node is stored in current before the state changes, so Current
                    // is valid as soon as MoveNext returns.
                    current = node;
                    state = ywnjqh.llstbb(1);
                    return ywnjqh.llstbb(1) != 0;
                }

                // A null link ends the walk, and the cursor is cleared.
                node = null;
                return ywnjqh.llstbb(0) != 0;
            }

            [DebuggerHidden]
            void IEnumerator.Reset()
            {
                // The walk cannot be rewound; to start again, get a new enumerator.
                throw new NotSupportedException();
            }

            [DebuggerHidden]
            IEnumerator<ywnhey> IEnumerable<ywnhey>.GetEnumerator()
            {
                njyscf obj;
                // The same object is reused only if its state matches ywnjqh.llstbb(31) and the
                // caller is on the constructing thread. Otherwise a new instance is built so two
                // walks do not share the cursor.
                if (state == ywnjqh.llstbb(31) && initialThreadId == Environment.CurrentManagedThreadId)
                {
                    state = ywnjqh.llstbb(0);
                    obj = this;
                }
                else
                {
                    obj = new njyscf(ywnjqh.llstbb(0));
                    // Only the start node is carried over, because the cursor and current belong
                    // to each walk.
                    obj.hiucay = hiucay;
                }

                return obj;
            }

            [DebuggerHidden]
            IEnumerator IEnumerable.GetEnumerator()
            {
                return ((IEnumerable<ywnhey>)this).GetEnumerator();
            }
        }

        /// <summary>
        /// Same chain walk as njyscf, starting at oembak itself, but it yields only nodes whose
        /// Name equals name. For A(x)→B(y)→C(x) and the name "x", it yields A and then C.
        /// </summary>
        private sealed class njyscg : IEnumerator<ywnhey>, IEnumerable<ywnhey>, IEnumerable, IEnumerator, IDisposable
        {
            private int state;

            private ywnhey current;

            private int initialThreadId;

            public ywnhey oembak;

            private string name;

            /// <summary>
            /// Public input string. GetEnumerator copies it into the private name field, which is
            /// what MoveNext compares against.
            /// </summary>
            public string oembam;

            private ywnhey node;

            ywnhey IEnumerator<ywnhey>.Current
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
            public njyscg(int state)
            {
                this.state = state;
                initialThreadId = Environment.CurrentManagedThreadId;
            }

            [DebuggerHidden]
            void IDisposable.Dispose()
            {
            }

            bool IEnumerator.MoveNext()
            {
                if (state == 0)
                {
                    state = -1;
                    node = oembak;
                }
                else if (state == ywnjqh.llstbb(1))
                {
                    state = -1;
                    node = node.rqcdoh;
                }
                else
                {
                    return ywnjqh.llstbb(0) != 0;
                }

                // Non-matching nodes are skipped inside one call, so a single MoveNext may walk
                // many links before it returns.
                while (node != null)
                {
                    // The == operator on strings compares by ordinal value, so a null name matches
                    // only nodes whose Name is null.
                    if (node.Name == name)
                    {
                        current = node;
                        state = ywnjqh.llstbb(1);
                        return ywnjqh.llstbb(1) != 0;
                    }

                    node = node.rqcdoh;
                }

                node = null;
                return ywnjqh.llstbb(0) != 0;
            }

            [DebuggerHidden]
            void IEnumerator.Reset()
            {
                throw new NotSupportedException();
            }

            [DebuggerHidden]
            IEnumerator IEnumerable.GetEnumerator()
            {
                return ((IEnumerable<ywnhey>)this).GetEnumerator();
            }

            [DebuggerHidden]
            IEnumerator<ywnhey> IEnumerable<ywnhey>.GetEnumerator()
            {
                njyscg obj;
                if (state == ywnjqh.llstbb(31) && initialThreadId == Environment.CurrentManagedThreadId)
                {
                    state = ywnjqh.llstbb(0);
                    obj = this;
                }
                else
                {
                    obj = new njyscg(ywnjqh.llstbb(0));
                    obj.oembak = oembak;
                }

                // The name is copied on both paths, so a reused instance and a new one both filter
                // by the current value of oembam.
                obj.name = oembam;
                return obj;
            }
        }

        private sealed partial class njysce : IEnumerator<ywnhey>, IEnumerable<ywnhey>, IEnumerable, IEnumerator, IDisposable
        {
            /// <summary>
            /// Like njyscg, but the walk starts at the link after xmestt, so xmestt itself is never
            /// yielded even if its Name matches. For A(x)→B(y)→C(x) starting at A, it yields only
            /// C.
            /// </summary>
            private int xmestq;

            private ywnhey xmestr;

            private int xmests;

            public ywnhey xmestt;

            private string xmestu;

            public string xmestv;

            private ywnhey xmestw;

            ywnhey IEnumerator<ywnhey>.Current
            {
                [DebuggerHidden]
                get
                {
                    return xmestr;
                }
            }

            object IEnumerator.Current
            {
                [DebuggerHidden]
                get
                {
                    return xmestr;
                }
            }

            [DebuggerHidden]
            public njysce(int state)
            {
                xmestq = state;
                xmests = Environment.CurrentManagedThreadId;
            }

            [DebuggerHidden]
            void IDisposable.Dispose()
            {
            }

            bool IEnumerator.MoveNext()
            {
                if (xmestq == 0)
                {
                    xmestq = -1;
                    // This reads xmestt.rqcdoh directly, so xmestt must be set before the first
                    // MoveNext call.
                    xmestw = xmestt.rqcdoh;
                }
                else if (xmestq == ywnjqh.llstbb(1))
                {
                    xmestq = -1;
                    xmestw = xmestw.rqcdoh;
                }
                else
                {
                    return ywnjqh.llstbb(0) != 0;
                }

                while (xmestw != null)
                {
                    // Filters on the private xmestu, not on the public xmestv.
                    if (xmestw.Name == xmestu)
                    {
                        xmestr = xmestw;
                        xmestq = ywnjqh.llstbb(1);
                        return ywnjqh.llstbb(1) != 0;
                    }

                    xmestw = xmestw.rqcdoh;
                }

                xmestw = null;
                return ywnjqh.llstbb(0) != 0;
            }

            [DebuggerHidden]
            void IEnumerator.Reset()
            {
                throw new NotSupportedException();
            }

            [DebuggerHidden]
            IEnumerator IEnumerable.GetEnumerator()
            {
                return ((IEnumerable<ywnhey>)this).GetEnumerator();
            }
        }

        private sealed partial class njysch : IEnumerator<ywnhey>, IEnumerable<ywnhey>, IEnumerable, IEnumerator, IDisposable
        {
            /// <summary>
            /// Pre-order traversal state. Each child of bjcakn is yielded, then everything its
            /// ckjuyq(depth + 1) sequence yields, before the next child. For children P and Q, the
            /// order is P, P's sub-sequence, then Q.
            /// </summary>
            private int bjcaki;

            private ywnhey bjcakj;

            private int bjcakk;

            /// <summary>
            /// Current depth, passed on as bjcakl + 1 to each child's ckjuyq call and checked
            /// against ywnheu.fifhpr at the start.
            /// </summary>
            private int bjcakl;

            public int bjcakm;

            public ywnhey bjcakn;

            /// <summary>
            /// Enumerator over bjcakn.rqcdno, the outer loop over direct children.
            /// </summary>
            private IEnumerator<ywnhey> bjcako;

            /// <summary>
            /// The child most recently yielded, whose own sub-sequence is walked next.
            /// </summary>
            private ywnhey bjcakp;

            /// <summary>
            /// Enumerator over the current child's deeper sequence. It is kept across calls so the
            /// nested yields resume where they stopped.
            /// </summary>
            private IEnumerator<ywnhey> bjcakq;

            ywnhey IEnumerator<ywnhey>.Current
            {
                [DebuggerHidden]
                get
                {
                    return bjcakj;
                }
            }

            object IEnumerator.Current
            {
                [DebuggerHidden]
                get
                {
                    return bjcakj;
                }
            }

            [DebuggerHidden]
            public njysch(int state)
            {
                bjcaki = state;
                bjcakk = Environment.CurrentManagedThreadId;
            }

            bool IEnumerator.MoveNext()
            {
                bool result = default(bool);
                bool completed = false;
                try
                {
                    bool descend;
                    switch (bjcaki)
                    {
                        case 0:
                            bjcaki = -1;
                            // The depth check happens on the first MoveNext, not at construction,
                            // so a too-deep request fails only when enumeration starts.
                            if (bjcakl > ywnheu.fifhpr)
                            {
                                throw new ArgumentException(ywnjqk.llstbl("", 62151));
                            }
                            bjcako = bjcakn.rqcdno.GetEnumerator();
                            bjcaki = ywnjqh.llstbb(33);
                            descend = false;
                            break;
                        // Resuming after a child was yielded: start walking that child's deeper
                        // sequence.
                        case 1:
                            bjcaki = ywnjqh.llstbb(33);
                            bjcakq = bjcakp.ckjuyq(bjcakl + ywnjqh.llstbb(1)).GetEnumerator();
                            bjcaki = ywnjqh.llstbb(36);
                            descend = true;
                            break;
                        // Resuming inside a child's deeper sequence: continue the nested
                        // enumerator that already exists.
                        case 2:
                            bjcaki = ywnjqh.llstbb(36);
                            descend = true;
                            break;
                        default:
                            result = ywnjqh.llstbb(0) != 0;
                            completed = true;
                            return result;
                    }

                    if (descend)
                    {
                        // Nested results are passed through one per call, and state is saved so
                        // that the next call continues the same nested enumerator.
                        if (bjcakq.MoveNext())
                        {
                            bjcakj = bjcakq.Current;
                            bjcaki = ywnjqh.llstbb(6);
                            result = ywnjqh.llstbb(1) != 0;
                            completed = true;
                            return result;
                        }
                        // When the nested sequence ends, it is disposed and both references are
                        // dropped before the outer loop advances to the next child.
                        qvtkfa();
                        bjcakq = null;
                        bjcakp = null;
                    }

                    if (bjcako.MoveNext())
                    {
                        // The child is stored in bjcakp as well as in current, because the next
                        // call needs it to build the deeper sequence.
                        bjcakp = bjcako.Current;
                        bjcakj = bjcakp;
                        bjcaki = ywnjqh.llstbb(1);
                        result = ywnjqh.llstbb(1) != 0;
                        completed = true;
                        return result;
                    }
                    // With no children left, the outer enumerator is disposed and the traversal
                    // reports its end.
                    qvtkez();
                    bjcako = null;
                    result = ywnjqh.llstbb(0) != 0;
                    completed = true;
                }
                finally
                {
                    // The completed flag is set on every return path, so this disposal runs only
                    // when an exception, such as the depth ArgumentException or one thrown by a
                    // nested enumerator, leaves MoveNext.
                    if (!completed)
                    {
                        ((IDisposable)this).Dispose();
                    }
                }
                return result;
            }

            /// <summary>
            /// Ends the traversal by setting state to -1 and disposing the outer child enumerator
            /// if one is open.
            /// </summary>
            private void qvtkez()
            {
                bjcaki = -1;
                if (bjcako != null)
                {
                    bjcako.Dispose();
                }
            }

            /// <summary>
            /// Disposes only the nested enumerator and returns state to the outer-loop value, so
            /// the walk over children can go on.
            /// </summary>
            private void qvtkfa()
            {
                bjcaki = ywnjqh.llstbb(33);
                if (bjcakq != null)
                {
                    bjcakq.Dispose();
                }
            }

            [DebuggerHidden]
            void IEnumerator.Reset()
            {
                throw new NotSupportedException();
            }

            [DebuggerHidden]
            IEnumerator IEnumerable.GetEnumerator()
            {
                return ((IEnumerable<ywnhey>)this).GetEnumerator();
            }
        }

        private sealed partial class njysci : IEnumerator<ywnhey>, IEnumerable<ywnhey>, IEnumerable, IEnumerator, IDisposable
        {
            /// <summary>
            /// Same depth-first shape as njysch, with the same depth check, but each child is
            /// expanded through ckjuyt rather than ckjuyq.
            /// </summary>
            private int tfypsp;

            private ywnhey tfypsq;

            private int tfypsr;

            private int tfypss;

            public int tfypst;

            public ywnhey tfypsu;

            private IEnumerator<ywnhey> tfypsv;

            private ywnhey tfypsw;

            private IEnumerator<ywnhey> tfypsx;

            ywnhey IEnumerator<ywnhey>.Current
            {
                [DebuggerHidden]
                get
                {
                    return tfypsq;
                }
            }

            object IEnumerator.Current
            {
                [DebuggerHidden]
                get
                {
                    return tfypsq;
                }
            }

            [DebuggerHidden]
            public njysci(int state)
            {
                tfypsp = state;
                tfypsr = Environment.CurrentManagedThreadId;
            }

            bool IEnumerator.MoveNext()
            {
                bool result = default(bool);
                bool completed = false;
                try
                {
                    bool descend;
                    switch (tfypsp)
                    {
                        case 0:
                            tfypsp = -1;
                            if (tfypss > ywnheu.fifhpr)
                            {
                                throw new ArgumentException(ywnjqk.llstbl("", 63190));
                            }
                            tfypsv = tfypsu.rqcdno.GetEnumerator();
                            tfypsp = ywnjqh.llstbb(33);
                            descend = false;
                            break;
                        case 1:
                            tfypsp = ywnjqh.llstbb(33);
                            // The depth passed down is tfypss + 1, so every level of nesting moves
                            // one step closer to the ywnheu.fifhpr limit.
                            tfypsx = tfypsw.ckjuyt(tfypss + ywnjqh.llstbb(1)).GetEnumerator();
                            tfypsp = ywnjqh.llstbb(36);
                            descend = true;
                            break;
                        case 2:
                            tfypsp = ywnjqh.llstbb(36);
                            descend = true;
                            break;
                        default:
                            result = ywnjqh.llstbb(0) != 0;
                            completed = true;
                            return result;
                    }

                    if (descend)
                    {
                        if (tfypsx.MoveNext())
                        {
                            tfypsq = tfypsx.Current;
                            tfypsp = ywnjqh.llstbb(6);
                            result = ywnjqh.llstbb(1) != 0;
                            completed = true;
                            return result;
                        }
                        hamdwh();
                        tfypsx = null;
                        tfypsw = null;
                    }

                    if (tfypsv.MoveNext())
                    {
                        tfypsw = tfypsv.Current;
                        tfypsq = tfypsw;
                        tfypsp = ywnjqh.llstbb(1);
                        result = ywnjqh.llstbb(1) != 0;
                        completed = true;
                        return result;
                    }
                    hamdwg();
                    tfypsv = null;
                    result = ywnjqh.llstbb(0) != 0;
                    completed = true;
                }
                finally
                {
                    // As in njysch, an exception during a step disposes the enumerator before it
                    // propagates.
                    if (!completed)
                    {
                        ((IDisposable)this).Dispose();
                    }
                }
                return result;
            }

            private void hamdwg()
            {
                tfypsp = -1;
                if (tfypsv != null)
                {
                    tfypsv.Dispose();
                }
            }

            private void hamdwh()
            {
                tfypsp = ywnjqh.llstbb(33);
                if (tfypsx != null)
                {
                    tfypsx.Dispose();
                }
            }

            [DebuggerHidden]
            void IEnumerator.Reset()
            {
                throw new NotSupportedException();
            }

            [DebuggerHidden]
            IEnumerator IEnumerable.GetEnumerator()
            {
                return ((IEnumerable<ywnhey>)this).GetEnumerator();
            }
        }

        private sealed partial class njyscj : IEnumerator<ywnhey>, IEnumerable<ywnhey>, IEnumerable, IEnumerator, IDisposable
        {
            /// <summary>
            /// Holds the state of another name-based enumerator over ywnhey nodes: a state value,
            /// the current node, the creating thread's id, a public start node and name, and a
            /// nested enumerator kept across calls.
            /// </summary>
            private int vaajwh;

            private ywnhey vaajwi;

            private int vaajwj;

            public ywnhey vaajwk;

            private string vaajwl;

            /// <summary>
            /// As in the other classes, the public string is the value the creator sets, while
            /// vaajwl is the private copy used during enumeration.
            /// </summary>
            public string vaajwm;

            /// <summary>
            /// An inner enumerator that is kept between MoveNext calls so that iteration can resume
            /// inside it.
            /// </summary>
            private IEnumerator<ywnhey> vaajwn;

            [DebuggerHidden]
            public njyscj(int state)
            {
                vaajwh = state;
                vaajwj = Environment.CurrentManagedThreadId;
            }
        }
    }
}
