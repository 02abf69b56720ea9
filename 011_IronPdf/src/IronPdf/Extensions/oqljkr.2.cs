/*
 * Implements lazy sequences as state-machine classes, each acting as both the sequence and its own
 * enumerator. mcdpzb walks a non-generic source and keeps only the items that are of type l.
 * mcdpzc walks a non-generic source and casts every item to T. mcdpzd passes through a generic
 * source's items and then exposes one stored item, while mcdpze exposes its stored item first and
 * then the source's items. Each class keeps an integer state, the current item and the live source
 * enumerator; MoveNext advances the state, and ReleaseEnumerator (ulvilf in mcdpzb) sets the state
 * to -1 and disposes that enumerator.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;

namespace IronPdf.Extensions
{
    internal static partial class oqljkr
    {
        private sealed partial class mcdpzb<l> : IEnumerable<l>, IEnumerable, IEnumerator<l>, IEnumerator, IDisposable
        {
            /// <summary>
            /// Resumes the walk according to lnhcwj. The zero state opens the source enumerator.
            /// The state from mkhgyn(1) continues after the last match. Any other state ends at
            /// once with the mkhgyn(0) result.
            /// </summary>
            bool IEnumerator.MoveNext()
            {
                bool handled = false;
                try
                {
                    int state = this.lnhcwj;
                    if (state == 0)
                    {
                        // The state is set to -1 before GetEnumerator is called, so a throw there
                        // leaves an ended state rather than a half-started one.
                        this.lnhcwj = -1;
                        this.lnhcwo = this.lnhcwm.GetEnumerator();
                        this.lnhcwj = oqlkwl.mkhgyn(30);
                    }
                    else if (state == oqlkwl.mkhgyn(1))
                    {
                        this.lnhcwj = oqlkwl.mkhgyn(30);
                    }
                    else
                    {
                        handled = true;
                        return oqlkwl.mkhgyn(0) != 0;
                    }

                    // Items that fail the type test are skipped inside this loop, so one call may
                    // consume many source items before it stops on a match. A null item never
                    // passes the `is l` test, so nulls are always skipped.
                    while (this.lnhcwo.MoveNext())
                    {
                        object item = this.lnhcwo.Current;
                        if (item is l)
                        {
                            // The match is stored before the state changes, so Current reads it
                            // after this call returns.
                            this.lnhcwk = (l)item;
                            this.lnhcwj = oqlkwl.mkhgyn(1);
                            handled = true;
                            return oqlkwl.mkhgyn(1) != 0;
                        }
                    }
                    // The source is exhausted. ulvilf sets the state to -1 and disposes the
                    // enumerator, and clearing lnhcwo keeps a later cleanup from touching it
                    // again.
                    this.ulvilf();
                    this.lnhcwo = null;
                    handled = true;
                    return oqlkwl.mkhgyn(0) != 0;
                }
                finally
                {
                    // The flag stays false only when an exception escapes, such as one thrown by
                    // the source enumerator. In that case Dispose runs before the exception
                    // propagates.
                    if (!handled)
                    {
                        ((IDisposable)this).Dispose();
                    }
                }
            }

            /// <summary>
            /// IEnumerator is not IDisposable, so the source enumerator is disposed only when its
            /// runtime type implements IDisposable. Setting the state to -1 first makes any later
            /// MoveNext take the ending branch.
            /// </summary>
            private void ulvilf()
            {
                this.lnhcwj = -1;
                IDisposable disposable = this.lnhcwo as IDisposable;
                if (disposable != null)
                {
                    disposable.Dispose();
                }
            }

            l IEnumerator<l>.Current
            {
                [DebuggerHidden]
                get
                {
                    return this.lnhcwk;
                }
            }

            /// <summary>
            /// Restarting is not supported; a new walk needs a fresh GetEnumerator call.
            /// </summary>
            [DebuggerHidden]
            void IEnumerator.Reset()
            {
                throw new NotSupportedException();
            }

            object IEnumerator.Current
            {
                [DebuggerHidden]
                get
                {
                    return this.lnhcwk;
                }
            }

            [DebuggerHidden]
            IEnumerator<l> IEnumerable<l>.GetEnumerator()
            {
                oqljkr.mcdpzb<l> iterator;
                // The object reuses itself as the enumerator only in the mkhgyn(28) state and on
                // the thread that created it. Every other call gets a new instance, so concurrent
                // or repeated walks never share state.
                if (this.lnhcwj == oqlkwl.mkhgyn(28) && this.lnhcwl == Environment.CurrentManagedThreadId)
                {
                    this.lnhcwj = oqlkwl.mkhgyn(0);
                    iterator = this;
                }
                else
                {
                    iterator = new oqljkr.mcdpzb<l>(oqlkwl.mkhgyn(0));
                }
                // The public source field is copied into the working field, so each enumerator
                // walks the sequence captured when the walk starts.
                iterator.lnhcwm = this.lnhcwn;
                return iterator;
            }

            [DebuggerHidden]
            IEnumerator IEnumerable.GetEnumerator()
            {
                return ((IEnumerable<l>)this).GetEnumerator();
            }
        }

        private sealed partial class mcdpzc<T> : IEnumerable<T>, IEnumerable, IEnumerator<T>, IEnumerator, IDisposable
        {
            /// <summary>
            /// The creating thread is recorded so that GetEnumerator can later decide whether this
            /// instance may serve as its own enumerator.
            /// </summary>
            [DebuggerHidden]
            public mcdpzc(int initialState)
            {
                this.state = initialState;
                this.initialThreadId = Environment.CurrentManagedThreadId;
            }

            /// <summary>
            /// Same state flow as mcdpzb's MoveNext, except that every source item is returned
            /// rather than filtered.
            /// </summary>
            bool IEnumerator.MoveNext()
            {
                bool handled = false;
                try
                {
                    int currentState = this.state;
                    if (currentState == 0)
                    {
                        this.state = -1;
                        this.enumerator = this.source.GetEnumerator();
                        this.state = oqlkwl.mkhgyn(30);
                    }
                    else if (currentState == oqlkwl.mkhgyn(1))
                    {
                        this.state = oqlkwl.mkhgyn(30);
                    }
                    else
                    {
                        handled = true;
                        return oqlkwl.mkhgyn(0) != 0;
                    }

                    // This branch handles at most one item per call; the state from mkhgyn(1)
                    // resumes here on the next call.
                    if (this.enumerator.MoveNext())
                    {
                        object item = this.enumerator.Current;
                        // The cast is unchecked by any test. A source item that is not a T throws
                        // InvalidCastException, and the finally block then disposes this instance.
                        this.current = (T)item;
                        this.state = oqlkwl.mkhgyn(1);
                        handled = true;
                        return oqlkwl.mkhgyn(1) != 0;
                    }
                    this.ReleaseEnumerator();
                    this.enumerator = null;
                    handled = true;
                    return oqlkwl.mkhgyn(0) != 0;
                }
                finally
                {
                    if (!handled)
                    {
                        ((IDisposable)this).Dispose();
                    }
                }
            }

            /// <summary>
            /// Sets the state to -1 so later MoveNext calls end. The non-generic enumerator is
            /// disposed only if it implements IDisposable.
            /// </summary>
            private void ReleaseEnumerator()
            {
                this.state = -1;
                IDisposable disposable = this.enumerator as IDisposable;
                if (disposable != null)
                {
                    disposable.Dispose();
                }
            }

            T IEnumerator<T>.Current
            {
                [DebuggerHidden]
                get
                {
                    return this.current;
                }
            }

            /// <summary>
            /// Restarting is not supported; a new walk needs a fresh GetEnumerator call.
            /// </summary>
            [DebuggerHidden]
            void IEnumerator.Reset()
            {
                throw new NotSupportedException();
            }

            object IEnumerator.Current
            {
                [DebuggerHidden]
                get
                {
                    return this.current;
                }
            }

            [DebuggerHidden]
            IEnumerator IEnumerable.GetEnumerator()
            {
                return ((IEnumerable<T>)this).GetEnumerator();
            }

            private int state;

            private T current;

            private int initialThreadId;

            private IEnumerable source;

            /// <summary>
            /// Public field that is separate from the private source field MoveNext reads.
            /// </summary>
            public IEnumerable mnfcgb;

            private IEnumerator enumerator;
        }

        /// <summary>
        /// Passes the source through and then yields the stored item once, after the source is
        /// exhausted.
        /// </summary>
        private sealed class mcdpzd<T> : IEnumerable<T>, IEnumerable, IEnumerator<T>, IEnumerator, IDisposable
        {
            [DebuggerHidden]
            public mcdpzd(int initialState)
            {
                this.state = initialState;
                this.initialThreadId = Environment.CurrentManagedThreadId;
            }

            /// <summary>
            /// Only the mkhgyn(30) and mkhgyn(1) states hold an open source enumerator, so only
            /// those states release it. Any other state leaves nothing to dispose.
            /// </summary>
            [DebuggerHidden]
            void IDisposable.Dispose()
            {
                int currentState = this.state;
                if (currentState == oqlkwl.mkhgyn(30) || currentState == oqlkwl.mkhgyn(1))
                {
                    try
                    {
                    }
                    finally
                    {
                        this.ReleaseEnumerator();
                    }
                }
            }

            bool IEnumerator.MoveNext()
            {
                bool handled = false;
                try
                {
                    // Case 0 opens the source. Case 1 resumes after a source item. Case 2 follows
                    // the stored item and ends the walk with state -1.
                    switch (this.state)
                    {
                        case 0:
                            this.state = -1;
                            this.enumerator = this.source.GetEnumerator();
                            this.state = oqlkwl.mkhgyn(30);
                            break;
                        case 1:
                            this.state = oqlkwl.mkhgyn(30);
                            break;
                        case 2:
                            this.state = -1;
                            handled = true;
                            return oqlkwl.mkhgyn(0) != 0;
                        default:
                            handled = true;
                            return oqlkwl.mkhgyn(0) != 0;
                    }

                    // For example, with source {a, b} and stored item c, successive calls expose
                    // a, b, c and then end.
                    if (this.enumerator.MoveNext())
                    {
                        this.current = this.enumerator.Current;
                        this.state = oqlkwl.mkhgyn(1);
                        handled = true;
                        return oqlkwl.mkhgyn(1) != 0;
                    }
                    // The source is released before the stored item is exposed, so disposal
                    // happens even if the caller stops right after the last item.
                    this.ReleaseEnumerator();
                    this.enumerator = null;
                    // This runs even when the source is empty, so the result always contains at
                    // least the stored item.
                    this.current = this.item;
                    this.state = oqlkwl.mkhgyn(2);
                    handled = true;
                    return oqlkwl.mkhgyn(1) != 0;
                }
                finally
                {
                    if (!handled)
                    {
                        ((IDisposable)this).Dispose();
                    }
                }
            }

            /// <summary>
            /// The null check covers Dispose calls made after the enumerator was already cleared at
            /// the end of the source.
            /// </summary>
            private void ReleaseEnumerator()
            {
                this.state = -1;
                if (this.enumerator != null)
                {
                    this.enumerator.Dispose();
                }
            }

            T IEnumerator<T>.Current
            {
                [DebuggerHidden]
                get
                {
                    return this.current;
                }
            }

            [DebuggerHidden]
            void IEnumerator.Reset()
            {
                throw new NotSupportedException();
            }

            object IEnumerator.Current
            {
                [DebuggerHidden]
                get
                {
                    return this.current;
                }
            }

            /// <summary>
            /// Reuse follows the same mkhgyn(28) state and creating-thread check as mcdpzb.
            /// </summary>
            [DebuggerHidden]
            IEnumerator<T> IEnumerable<T>.GetEnumerator()
            {
                oqljkr.mcdpzd<T> iterator;
                if (this.state == oqlkwl.mkhgyn(28) && this.initialThreadId == Environment.CurrentManagedThreadId)
                {
                    this.state = oqlkwl.mkhgyn(0);
                    iterator = this;
                }
                else
                {
                    iterator = new oqljkr.mcdpzd<T>(oqlkwl.mkhgyn(0));
                }
                // Both arguments are copied from the public fields into the working fields of
                // whichever instance is returned.
                iterator.source = this.wiryjp;
                iterator.item = this.wiryjr;
                return iterator;
            }

            [DebuggerHidden]
            IEnumerator IEnumerable.GetEnumerator()
            {
                return ((IEnumerable<T>)this).GetEnumerator();
            }

            private int state;

            private T current;

            private int initialThreadId;

            private IEnumerable<T> source;

            public IEnumerable<T> wiryjp;

            private T item;

            public T wiryjr;

            private IEnumerator<T> enumerator;
        }

        private sealed partial class mcdpze<T> : IEnumerable<T>, IEnumerable, IEnumerator<T>, IEnumerator, IDisposable
        {
            /// <summary>
            /// Exposes the stored item first, then every item of the source.
            /// </summary>
            [DebuggerHidden]
            public mcdpze(int initialState)
            {
                this.state = initialState;
                this.initialThreadId = Environment.CurrentManagedThreadId;
            }

            [DebuggerHidden]
            void IDisposable.Dispose()
            {
                int currentState = this.state;
                // The states from mkhgyn(2) and mkhgyn(30) are the ones that can hold an open
                // source enumerator, so Dispose releases only in those states.
                if (currentState == oqlkwl.mkhgyn(2) || currentState == oqlkwl.mkhgyn(30))
                {
                    try
                    {
                    }
                    finally
                    {
                        this.ReleaseEnumerator();
                    }
                }
            }

            bool IEnumerator.MoveNext()
            {
                bool handled = false;
                try
                {
                    switch (this.state)
                    {
                        // The first call returns the stored item without touching the source, so
                        // the source is opened only on the second call.
                        case 0:
                            this.state = -1;
                            this.current = this.item;
                            this.state = oqlkwl.mkhgyn(1);
                            handled = true;
                            return oqlkwl.mkhgyn(1) != 0;
                        case 1:
                            this.state = -1;
                            this.enumerator = this.source.GetEnumerator();
                            this.state = oqlkwl.mkhgyn(30);
                            break;
                        case 2:
                            this.state = oqlkwl.mkhgyn(30);
                            break;
                        default:
                            handled = true;
                            return oqlkwl.mkhgyn(0) != 0;
                    }

                    // For example, with stored item x and source {a, b}, calls expose x, a, b and
                    // then end; with an empty source, only x is exposed.
                    if (this.enumerator.MoveNext())
                    {
                        this.current = this.enumerator.Current;
                        this.state = oqlkwl.mkhgyn(2);
                        handled = true;
                        return oqlkwl.mkhgyn(1) != 0;
                    }
                    // The source is exhausted. The enumerator is disposed and the state set to -1,
                    // so any further call ends through the default branch.
                    this.ReleaseEnumerator();
                    this.enumerator = null;
                    handled = true;
                    return oqlkwl.mkhgyn(0) != 0;
                }
                finally
                {
                    if (!handled)
                    {
                        ((IDisposable)this).Dispose();
                    }
                }
            }

            /// <summary>
            /// Sets the state to -1 first, so later calls end. The null check guards calls made
            /// before the source was opened or after it was cleared.
            /// </summary>
            private void ReleaseEnumerator()
            {
                this.state = -1;
                if (this.enumerator != null)
                {
                    this.enumerator.Dispose();
                }
            }

            T IEnumerator<T>.Current
            {
                [DebuggerHidden]
                get
                {
                    return this.current;
                }
            }

            [DebuggerHidden]
            void IEnumerator.Reset()
            {
                throw new NotSupportedException();
            }

            object IEnumerator.Current
            {
                [DebuggerHidden]
                get
                {
                    return this.current;
                }
            }

            [DebuggerHidden]
            IEnumerator IEnumerable.GetEnumerator()
            {
                return ((IEnumerable<T>)this).GetEnumerator();
            }

            private int state;

            private T current;

            private int initialThreadId;

            private T item;

            public T ofdevn;

            private IEnumerable<T> source;

            public IEnumerable<T> ofdevp;

            private IEnumerator<T> enumerator;
        }

        private sealed partial class mcdpzf<i> : IEnumerable<i>, IEnumerable, IEnumerator<i>, IEnumerator, IDisposable
        {
            /// <summary>
            /// Takes the starting state as a parameter and records the creating thread, following
            /// the same reuse pattern as the other classes.
            /// </summary>
            [DebuggerHidden]
            public mcdpzf(int aazy)
            {
                this.wepecj = aazy;
                this.wepecl = Environment.CurrentManagedThreadId;
            }

            private int wepecj;

            private i wepeck;

            private int wepecl;

            /// <summary>
            /// The comparer is held in a private working field paired with its public argument
            /// field wepecn.
            /// </summary>
            private IEqualityComparer<i> wepecm;

            public IEqualityComparer<i> wepecn;

            private IEnumerable<i> wepeco;

            public IEnumerable<i> wepecp;

            /// <summary>
            /// Two sequences are held as working and argument field pairs: wepeco with wepecp, and
            /// wepecq with wepecr.
            /// </summary>
            private IEnumerable<i> wepecq;

            public IEnumerable<i> wepecr;

            /// <summary>
            /// Also holds an oqljlr&lt;i&gt; instance and an enumerator over i.
            /// </summary>
            private oqljlr<i> wepecs;

            private IEnumerator<i> wepect;
        }
    }
}
