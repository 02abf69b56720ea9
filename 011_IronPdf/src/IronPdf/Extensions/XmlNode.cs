/*
 * Lazy walks over an XML node tree, written as explicit enumerator state machines that XmlNode
 * hands out as sequences. Each class is both the sequence and its own cursor. An instance built in
 * state -2 is reused by the first GetEnumerator call on its creating thread; any other call gets a
 * fresh copy in state 0 with the inputs copied across. MoveNext then goes through a small integer
 * state: 0 for not started, 1 or 2 for suspended after a yield, and -1 for finished or stopped.
 * The walkers follow NextNode links, and _Collect recurses through each node's Values.
 */
using System;
using System.Collections.Generic;
using System.Xml.XPath;

namespace IronPdf.Extensions
{
    internal partial class XmlNode : IXPathNavigable
    {
        private sealed partial class _WalkAll : System.Collections.Generic.IEnumerable<XmlNode>, System.Collections.IEnumerable, System.Collections.Generic.IEnumerator<XmlNode>, System.IDisposable, System.Collections.IEnumerator
        {
            /// <summary>
            /// Uses the same reuse pattern as the other walkers: raleec is checked for -2 and
            /// raleee for the current thread id. Only then does the call return this object;
            /// otherwise it returns a new instance with raleef copied over.
            /// </summary>
            [System.Diagnostics.DebuggerHidden]
            System.Collections.Generic.IEnumerator<XmlNode> System.Collections.Generic.IEnumerable<XmlNode>.GetEnumerator()
            {
                _WalkAll a;
                // Reuse is limited to the creating thread and to an unstarted instance, so two
                // loops over one sequence never share a cursor.
                if (raleec == -2 && raleee == Environment.CurrentManagedThreadId)
                {
                    raleec = 0;
                    a = this;
                }
                else
                {
                    // The copy starts in state 0, so its first MoveNext begins a fresh walk even
                    // if this instance is already partway through.
                    a = new _WalkAll(0);
                    a.raleef = raleef;
                }
                return a;
            }

            /// <summary>
            /// Routes the non-generic request through the generic method above so both paths get
            /// the same reuse rule.
            /// </summary>
            [System.Diagnostics.DebuggerHidden]
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
            {
                return ((System.Collections.Generic.IEnumerable<XmlNode>)this).GetEnumerator();
            }
        }

        /// <summary>
        /// Yields each node that follows value through the NextNode chain and whose Tag equals the
        /// requested tag. value itself is never yielded.
        /// </summary>
        private sealed class _WalkAxis : System.Collections.Generic.IEnumerable<XmlNode>, System.Collections.IEnumerable, System.Collections.Generic.IEnumerator<XmlNode>, System.IDisposable, System.Collections.IEnumerator
        {
            /// <summary>
            /// 0 means not started, 1 means suspended after yielding a match, -1 means running or
            /// finished, and -2 marks an instance that is still only a sequence.
            /// </summary>
            private int state;
            private XmlNode current;
            private int initialThreadId;
            public XmlNode value;
            private string _tag;
            public string tag;
            /// <summary>
            /// Holds the walk position between MoveNext calls; it is the node last yielded, or null
            /// once the chain is exhausted.
            /// </summary>
            private XmlNode forTheInitialisation;
            /// <summary>
            /// The caller chooses the starting state: -2 for a sequence, 0 for a ready-to-run
            /// cursor. The thread id recorded here gates reuse in GetEnumerator.
            /// </summary>
            [System.Diagnostics.DebuggerHidden]
            public _WalkAxis(int lis)
            {
                state = lis;
                initialThreadId = Environment.CurrentManagedThreadId;
            }

            [System.Diagnostics.DebuggerHidden]
            void System.IDisposable.Dispose()
            {
            }

            /// <summary>
            /// Any state other than 0 or 1 returns false at once, so calls after the end are
            /// harmless and keep returning false.
            /// </summary>
            bool System.Collections.IEnumerator.MoveNext()
            {
                int i = state;
                if (i == 0)
                {
                    state = -1;
                    // Starts from the node after value, which must be non-null before the first
                    // MoveNext.
                    forTheInitialisation = value.NextNode;
                }
                else
                {
                    // Resuming from state 1 steps past the node just yielded, so the same match is
                    // not returned twice.
                    if (i != 1)
                    {
                        return false;
                    }
                    state = -1;
                    forTheInitialisation = forTheInitialisation.NextNode;
                }
                while (forTheInitialisation != null)
                {
                    // This is an ordinal, case-sensitive string comparison against _tag.
                    // Non-matching nodes are skipped inside one MoveNext call. For example, with
                    // siblings tagged a, b, a after value and _tag "a", two calls yield the two
                    // "a" nodes and the third call returns false.
                    if (forTheInitialisation.Tag == _tag)
                    {
                        current = forTheInitialisation;
                        state = 1;
                        return true;
                    }
                    forTheInitialisation = forTheInitialisation.NextNode;
                }
                // Reaching the end leaves state at -1, so later MoveNext calls fall into the early
                // false return.
                forTheInitialisation = null;
                return false;
            }

            XmlNode System.Collections.Generic.IEnumerator<XmlNode>.Current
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
                // The walk cannot be rewound; call GetEnumerator again to start over.
                throw new System.NotSupportedException();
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
            /// MoveNext reads _tag, which is only filled here from tag. So tag must be set before
            /// GetEnumerator, and a later change to tag affects only enumerators obtained
            /// afterwards.
            /// </summary>
            [System.Diagnostics.DebuggerHidden]
            System.Collections.Generic.IEnumerator<XmlNode> System.Collections.Generic.IEnumerable<XmlNode>.GetEnumerator()
            {
                _WalkAxis a;
                // Reuses this instance only when it is unstarted and on its creating thread;
                // otherwise it makes a fresh cursor with value copied.
                if (state == -2 && initialThreadId == Environment.CurrentManagedThreadId)
                {
                    state = 0;
                    a = this;
                }
                else
                {
                    a = new _WalkAxis(0);
                    a.value = value;
                }
                // Copied on both branches, because the reused instance also needs its own snapshot
                // of the tag.
                a._tag = tag;
                return a;
            }

            [System.Diagnostics.DebuggerHidden]
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
            {
                return ((System.Collections.Generic.IEnumerable<XmlNode>)this).GetEnumerator();
            }
        }

        /// <summary>
        /// Yields value itself and then every node reached through NextNode, with no tag filter. If
        /// value is null, nothing is yielded.
        /// </summary>
        private sealed class _WalkAxisAfterConversion : System.Collections.Generic.IEnumerable<XmlNode>, System.Collections.IEnumerable, System.Collections.Generic.IEnumerator<XmlNode>, System.IDisposable, System.Collections.IEnumerator
        {
            private int state;
            private XmlNode current;
            private int initialThreadId;
            public XmlNode value;
            private XmlNode forTheInitialisation;
            [System.Diagnostics.DebuggerHidden]
            public _WalkAxisAfterConversion(int lit)
            {
                state = lit;
                initialThreadId = Environment.CurrentManagedThreadId;
            }

            [System.Diagnostics.DebuggerHidden]
            void System.IDisposable.Dispose()
            {
            }

            bool System.Collections.IEnumerator.MoveNext()
            {
                switch (state)
                {
                    default:
                        return false;
                    case 0:
                        state = -1;
                        // Unlike _WalkAxis, the walk includes the starting node.
                        forTheInitialisation = value;
                        break;
                    case 1:
                        state = -1;
                        forTheInitialisation = forTheInitialisation.NextNode;
                        break;
                }
                // One node is yielded per call. State 1 makes the next call step to NextNode
                // before checking again.
                if (forTheInitialisation != null)
                {
                    current = forTheInitialisation;
                    state = 1;
                    return true;
                }
                forTheInitialisation = null;
                return false;
            }

            XmlNode System.Collections.Generic.IEnumerator<XmlNode>.Current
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
                throw new System.NotSupportedException();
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
            /// Same reuse rule as the other walkers; only value needs copying because there is no
            /// tag here.
            /// </summary>
            [System.Diagnostics.DebuggerHidden]
            System.Collections.Generic.IEnumerator<XmlNode> System.Collections.Generic.IEnumerable<XmlNode>.GetEnumerator()
            {
                _WalkAxisAfterConversion a;
                if (state == -2 && initialThreadId == Environment.CurrentManagedThreadId)
                {
                    state = 0;
                    a = this;
                }
                else
                {
                    a = new _WalkAxisAfterConversion(0);
                    a.value = value;
                }
                return a;
            }

            [System.Diagnostics.DebuggerHidden]
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
            {
                return ((System.Collections.Generic.IEnumerable<XmlNode>)this).GetEnumerator();
            }
        }

        /// <summary>
        /// Yields value itself and each following node through NextNode whose Tag equals _tag. It
        /// matches with the same ordinal comparison as _WalkAxis, but it starts one node earlier.
        /// </summary>
        private sealed class _WalkAxisDescendant : System.Collections.Generic.IEnumerable<XmlNode>, System.Collections.IEnumerable, System.Collections.Generic.IEnumerator<XmlNode>, System.IDisposable, System.Collections.IEnumerator
        {
            private int state;
            private XmlNode current;
            private int initialThreadId;
            public XmlNode value;
            private string _tag;
            public string tag;
            private XmlNode forTheInitialisation;
            [System.Diagnostics.DebuggerHidden]
            public _WalkAxisDescendant(int liu)
            {
                state = liu;
                initialThreadId = Environment.CurrentManagedThreadId;
            }

            [System.Diagnostics.DebuggerHidden]
            void System.IDisposable.Dispose()
            {
            }

            bool System.Collections.IEnumerator.MoveNext()
            {
                int i = state;
                if (i == 0)
                {
                    state = -1;
                    // Starting at value means the starting node is yielded first when its own Tag
                    // matches.
                    forTheInitialisation = value;
                }
                else
                {
                    if (i != 1)
                    {
                        return false;
                    }
                    state = -1;
                    forTheInitialisation = forTheInitialisation.NextNode;
                }
                while (forTheInitialisation != null)
                {
                    // The ordinal string match skips non-matching nodes within a single MoveNext
                    // call, so each call returns at most one node.
                    if (forTheInitialisation.Tag == _tag)
                    {
                        current = forTheInitialisation;
                        state = 1;
                        return true;
                    }
                    forTheInitialisation = forTheInitialisation.NextNode;
                }
                forTheInitialisation = null;
                return false;
            }

            XmlNode System.Collections.Generic.IEnumerator<XmlNode>.Current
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
                throw new System.NotSupportedException();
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
            /// The tag is snapshotted into _tag here, on both the reuse and copy branches, before
            /// the walk starts.
            /// </summary>
            [System.Diagnostics.DebuggerHidden]
            System.Collections.Generic.IEnumerator<XmlNode> System.Collections.Generic.IEnumerable<XmlNode>.GetEnumerator()
            {
                _WalkAxisDescendant a;
                if (state == -2 && initialThreadId == Environment.CurrentManagedThreadId)
                {
                    state = 0;
                    a = this;
                }
                else
                {
                    a = new _WalkAxisDescendant(0);
                    a.value = value;
                }
                a._tag = tag;
                return a;
            }

            [System.Diagnostics.DebuggerHidden]
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
            {
                return ((System.Collections.Generic.IEnumerable<XmlNode>)this).GetEnumerator();
            }
        }

        private sealed partial class _Collect : System.Collections.Generic.IEnumerable<XmlNode>, System.Collections.IEnumerable, System.Collections.Generic.IEnumerator<XmlNode>, System.IDisposable, System.Collections.IEnumerator
        {
            /// <summary>
            /// Beyond the walker states, -3 means the child enumerator over node.Values is open,
            /// and -4 means a nested Collect enumerator is also open. Dispose and MoveNext's
            /// failure path use these values to know what to release.
            /// </summary>
            private int state;
            private XmlNode current;
            private int initialThreadId;
            /// <summary>
            /// This is the depth that MoveNext checks and passes on (plus one) to nested Collect
            /// calls; level is the public input.
            /// </summary>
            private int _level;
            public int level;
            public XmlNode node;
            /// <summary>
            /// Enumerates the direct children in node.Values for this level.
            /// </summary>
            private System.Collections.Generic.IEnumerator<XmlNode> forTheInitialisation;
            private XmlNode _item;
            /// <summary>
            /// Enumerates the nested Collect of the child just yielded; it is null between
            /// children.
            /// </summary>
            private System.Collections.Generic.IEnumerator<XmlNode> forTheRun;
            [System.Diagnostics.DebuggerHidden]
            public _Collect(int liv)
            {
                state = liv;
                initialThreadId = Environment.CurrentManagedThreadId;
            }

            /// <summary>
            /// Releases whatever is open: the nested enumerator when state is -4 or 2, then the
            /// outer child enumerator. The nested finally blocks make sure the outer one is
            /// disposed even if disposing the inner one throws.
            /// </summary>
            [System.Diagnostics.DebuggerHidden]
            void System.IDisposable.Dispose()
            {
                int i = state;
                switch (i)
                {
                    case -4:
                    case -3:
                    case 1:
                    case 2:
                        try
                        {
                            // State 1 or -3 has only the outer enumerator open, so only
                            // DisposeOuter runs for them.
                            if (i == -4 || i == 2)
                            {
                                try
                                {
                                }
                                finally
                                {
                                    DisposeInner();
                                }
                            }
                        }
                        finally
                        {
                            DisposeOuter();
                        }
                        break;
                }
            }

            /// <summary>
            /// Produces a pre-order, depth-first walk. Each child is yielded before everything
            /// under it. For example, a node with children B (which has child D) and C yields B, D,
            /// C. flag stays false only when an exception escapes, and then the finally disposes
            /// open enumerators before the exception propagates.
            /// </summary>
            bool System.Collections.IEnumerator.MoveNext()
            {
                bool flag = false;
                try
                {
                    int i = state;
                    if (i == 0)
                    {
                        state = -1;
                        // The depth limit stops endless recursion: when a node is reachable from
                        // itself, _level keeps rising until it passes XmlTree.MaxDepth and this
                        // throws.
                        if (_level > XmlTree.MaxDepth)
                        {
                            throw new System.ArgumentException("Tree depth overflow. Possibly there is loop in tree structure.");
                        }
                        // Requires node and node.Values to be non-null; an empty Values yields
                        // nothing and ends at once.
                        forTheInitialisation = ((System.Collections.Generic.IEnumerable<XmlNode>)node.Values).GetEnumerator();
                        state = -3;
                    }
                    else if (i == 1)
                    {
                        state = -3;
                        // Descends into the child yielded on the previous call, one level deeper,
                        // before moving to its next sibling.
                        forTheRun = _item.Collect(_level + 1).GetEnumerator();
                        state = -4;
                    }
                    else if (i == 2)
                    {
                        state = -4;
                    }
                    else
                    {
                        flag = true;
                        return false;
                    }

                    // Nested results drain fully before the outer child enumerator advances, which
                    // is what gives the depth-first order.
                    if (forTheRun != null)
                    {
                        if (forTheRun.MoveNext())
                        {
                            current = forTheRun.Current;
                            state = 2;
                            flag = true;
                            return true;
                        }
                        // Once the child's subtree is exhausted, its enumerator is released and
                        // the state drops back to -3, leaving only the outer enumerator open.
                        DisposeInner();
                        forTheRun = null;
                        _item = null;
                    }

                    // The next child is yielded itself, and state 1 makes the following call
                    // expand it.
                    if (forTheInitialisation.MoveNext())
                    {
                        _item = forTheInitialisation.Current;
                        current = _item;
                        state = 1;
                        flag = true;
                        return true;
                    }
                    DisposeOuter();
                    forTheInitialisation = null;
                    flag = true;
                    return false;
                }
                finally
                {
                    // Runs only on an exception. Normal returns set flag first, so a suspended
                    // walk keeps its enumerators open.
                    if (!flag)
                    {
                        ((System.IDisposable)this).Dispose();
                    }
                }
            }

            /// <summary>
            /// Marks the walk finished and releases the child enumerator of this level.
            /// </summary>
            private void DisposeOuter()
            {
                state = -1;
                if (forTheInitialisation != null)
                {
                    forTheInitialisation.Dispose();
                }
            }

            /// <summary>
            /// Drops back to the -3 state and releases the nested Collect enumerator, leaving the
            /// outer one open.
            /// </summary>
            private void DisposeInner()
            {
                state = -3;
                if (forTheRun != null)
                {
                    forTheRun.Dispose();
                }
            }

            XmlNode System.Collections.Generic.IEnumerator<XmlNode>.Current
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
                // Rewinding is not supported; a new walk needs a new enumerator.
                throw new System.NotSupportedException();
            }
        }
    }
}
