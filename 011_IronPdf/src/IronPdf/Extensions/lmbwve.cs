/*
 * Provides iterator classes that carry out sequence operations lazily: union chains over several
 * sources, filters fused with projections over arrays or general enumerables, type filtering,
 * casting, and a sequence that reports one extra element after its source. Each iterator keeps its
 * own position in a state field or index field and gives its result through a current value. Each
 * yypbvb shown builds a fresh instance from the same inputs, so a new walk starts with fresh
 * position fields. The filter and projection classes fold a following filter or projection into
 * one iterator through xsysqx and xsysqy, so the source is read in a single pass. Iterators
 * holding an inner enumerator release it on Dispose and at the end of their source.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    /// <summary>
    /// This class is used to implement Linq functionality.
    /// </summary>
    internal static partial class lmbwve
    {
        /// <summary>
        /// Holds the first two sources of a union; further sources are chained onto it through
        /// yypbvd instead of being stored here.
        /// </summary>
        private sealed class UnionIterator2<TSource> : kqnqkb<TSource>
        {
            private readonly IEnumerable<TSource> first;
            private readonly IEnumerable<TSource> second;

            public UnionIterator2(IEnumerable<TSource> first, IEnumerable<TSource> second, IEqualityComparer<TSource> comparer)
                : base(comparer)
            {
                this.first = first;
                this.second = second;
            }

            /// <summary>
            /// Keeps the same two sources and passes kfwxbi on to the base, so the new instance
            /// starts its own walk over identical inputs.
            /// </summary>
            public override kqnqjq<TSource> yypbvb()
            {
                return new UnionIterator2<TSource>(first, second, kfwxbi);
            }

            /// <summary>
            /// Maps a position in the chain to its source: 0 gives first, lmbyhb.ykscjw(1) gives
            /// second, and any other index gives null, which callers in this file read as "past the
            /// end".
            /// </summary>
            internal override IEnumerable<TSource> yypbvc(int index)
            {
                if (index == 0) return first;
                if (index == lmbyhb.ykscjw(1)) return second;
                return null;
            }

            /// <summary>
            /// Adding a source wraps this node rather than copying it, so an append needs no work
            /// proportional to the sources already held.
            /// </summary>
            internal override kqnqkb<TSource> yypbvd(IEnumerable<TSource> items)
            {
                return new UnionIteratorN<TSource>(this, items, lmbyhb.ykscjw(7));
            }
        }

        /// <summary>
        /// One link in a backward-linked union chain: it adds a single source at position nextIndex
        /// and reaches all earlier sources through previous.
        /// </summary>
        private sealed class UnionIteratorN<TSource> : kqnqkb<TSource>
        {
            private readonly kqnqkb<TSource> previous;
            private readonly IEnumerable<TSource> next;
            private readonly int nextIndex;

            /// <summary>
            /// Takes kfwxbi from the previous node, so every node built through these constructors
            /// carries its predecessor's value.
            /// </summary>
            public UnionIteratorN(kqnqkb<TSource> previous, IEnumerable<TSource> next, int nextIndex)
                : base(previous.kfwxbi)
            {
                this.previous = previous;
                this.next = next;
                this.nextIndex = nextIndex;
            }

            public override kqnqjq<TSource> yypbvb()
            {
                return new UnionIteratorN<TSource>(previous, next, nextIndex);
            }

            /// <summary>
            /// Finds a source by walking back through the links until it reaches the node that
            /// holds that position.
            /// </summary>
            internal override IEnumerable<TSource> yypbvc(int index)
            {
                // An index beyond this node's position cannot be in the chain, so null marks the
                // end without walking.
                if (index > nextIndex)
                    return null;

                UnionIteratorN<TSource> node = this;
                // Each pass steps to the previous node; the loop stops at the first node whose
                // nextIndex is not greater than index, and that node's next is returned.
                while (index < node.nextIndex)
                {
                    kqnqkb<TSource> head = node.previous;
                    node = head as UnionIteratorN<TSource>;
                    // The chain's head is not a UnionIteratorN, so lookups for positions it holds
                    // are handed to the head's own yypbvc.
                    if (node == null)
                        return head.yypbvc(index);
                }
                return node.next;
            }

            internal override kqnqkb<TSource> yypbvd(IEnumerable<TSource> items)
            {
                // When nextIndex reaches lmbyhb.ykscjw(1254), a new UnionIterator2 starts with
                // this whole chain as its first source, so lookups in the new chain stop at that
                // head instead of walking back through every older node.
                if (nextIndex == lmbyhb.ykscjw(1254))
                    return new UnionIterator2<TSource>(this, items, kfwxbi);
                return new UnionIteratorN<TSource>(this, items, nextIndex + lmbyhb.ykscjw(1));
            }
        }

        /// <summary>
        /// Filters a general enumerable; its main job here is to merge a following projection or
        /// filter into one iterator over the original source.
        /// </summary>
        internal sealed class WhereEnumerableIterator<TSource> : kqnqjq<TSource>
        {
            private readonly IEnumerable<TSource> source;
            private readonly Func<TSource, bool> predicate;
            /// <summary>
            /// Inner enumerator over source; it stays null until one is opened, and Dispose clears
            /// it.
            /// </summary>
            private IEnumerator<TSource> enumerator;

            public WhereEnumerableIterator(IEnumerable<TSource> source, Func<TSource, bool> predicate)
            {
                this.source = source;
                this.predicate = predicate;
            }

            public override kqnqjq<TSource> yypbvb()
            {
                return new WhereEnumerableIterator<TSource>(source, predicate);
            }

            /// <summary>
            /// Disposes the inner enumerator and sets it to null, so a second Dispose skips it,
            /// then lets the base class finish.
            /// </summary>
            public override void Dispose()
            {
                if (enumerator != null)
                {
                    enumerator.Dispose();
                    enumerator = null;
                }
                base.Dispose();
            }

            /// <summary>
            /// A projection after this filter becomes one WhereSelectEnumerableIterator, so each
            /// source element is tested and projected in the same pass.
            /// </summary>
            public override IEnumerable<TResult> xsysqx<TResult>(Func<TSource, TResult> selector)
            {
                return new WhereSelectEnumerableIterator<TSource, TResult>(source, predicate, selector);
            }

            /// <summary>
            /// A second filter is combined with the first through lvcyfe, and the result keeps
            /// reading the original source rather than stacking two iterators.
            /// </summary>
            public override IEnumerable<TSource> xsysqy(Func<TSource, bool> nextPredicate)
            {
                return new WhereEnumerableIterator<TSource>(source, lvcyfe<TSource>(predicate, nextPredicate));
            }
        }

        /// <summary>
        /// Filters an array by indexing into it directly, with no inner enumerator to open or
        /// dispose.
        /// </summary>
        internal sealed class WhereArrayIterator<TSource> : kqnqjq<TSource>
        {
            private readonly TSource[] source;
            private readonly Func<TSource, bool> predicate;
            /// <summary>
            /// Next array position to test; it starts at 0 in every new instance.
            /// </summary>
            private int index;

            public WhereArrayIterator(TSource[] source, Func<TSource, bool> predicate)
            {
                this.source = source;
                this.predicate = predicate;
            }

            /// <summary>
            /// Returns a fresh instance whose index starts at 0, leaving this instance's position
            /// untouched.
            /// </summary>
            public override kqnqjq<TSource> yypbvb()
            {
                return new WhereArrayIterator<TSource>(source, predicate);
            }

            /// <summary>
            /// Scans forward from index for the next element that passes predicate, e.g. source {3,
            /// 8, 5} with x &gt; 4: the first call skips 3 and stops on 8 with index 2, the second
            /// reports 5, and the third runs off the end and disposes.
            /// </summary>
            public override bool MoveNext()
            {
                if (xpsgde == lmbyhb.ykscjw(1))
                {
                    while (index < source.Length)
                    {
                        TSource item = source[index];
                        // The index moves past the element before predicate runs, so the next call
                        // resumes after it, even if this one returns early.
                        index = index + lmbyhb.ykscjw(1);
                        if (predicate(item))
                        {
                            xpsgdf = item;
                            return lmbyhb.ykscjw(1) != 0;
                        }
                    }
                    // Reaching the end of the array disposes the iterator, so a later call does
                    // not rescan.
                    Dispose();
                }
                return lmbyhb.ykscjw(0) != 0;
            }

            public override IEnumerable<TResult> xsysqx<TResult>(Func<TSource, TResult> selector)
            {
                return new WhereSelectArrayIterator<TSource, TResult>(source, predicate, selector);
            }

            public override IEnumerable<TSource> xsysqy(Func<TSource, bool> nextPredicate)
            {
                return new WhereArrayIterator<TSource>(source, lvcyfe<TSource>(predicate, nextPredicate));
            }
        }

        /// <summary>
        /// Filters an array and projects each passing element in one step; the filter is applied
        /// before the selector.
        /// </summary>
        internal sealed class WhereSelectArrayIterator<TSource, TResult> : kqnqjq<TResult>
        {
            private readonly TSource[] source;
            private readonly Func<TSource, bool> predicate;
            private readonly Func<TSource, TResult> selector;
            private int index;

            public WhereSelectArrayIterator(TSource[] source, Func<TSource, bool> predicate, Func<TSource, TResult> selector)
            {
                this.source = source;
                this.predicate = predicate;
                this.selector = selector;
            }

            public override kqnqjq<TResult> yypbvb()
            {
                return new WhereSelectArrayIterator<TSource, TResult>(source, predicate, selector);
            }

            public override bool MoveNext()
            {
                if (xpsgde == lmbyhb.ykscjw(1))
                {
                    while (index < source.Length)
                    {
                        TSource item = source[index];
                        index = index + lmbyhb.ykscjw(1);
                        if (predicate(item))
                        {
                            // The selector runs only on elements that passed predicate, so it
                            // never sees rejected ones.
                            xpsgdf = selector(item);
                            return lmbyhb.ykscjw(1) != 0;
                        }
                    }
                    Dispose();
                }
                return lmbyhb.ykscjw(0) != 0;
            }

            /// <summary>
            /// A further projection is composed with the current selector through lvcyct, keeping
            /// one pass over the array and the same filter.
            /// </summary>
            public override IEnumerable<TNext> xsysqx<TNext>(Func<TResult, TNext> nextSelector)
            {
                return new WhereSelectArrayIterator<TSource, TNext>(source, predicate, lvcyct<TSource, TResult, TNext>(selector, nextSelector));
            }
        }

        /// <summary>
        /// Filters and projects a general enumerable, opening the source's enumerator on the first
        /// call to MoveNext.
        /// </summary>
        internal sealed class WhereSelectEnumerableIterator<TSource, TResult> : kqnqjq<TResult>
        {
            private readonly IEnumerable<TSource> source;
            private readonly Func<TSource, bool> predicate;
            private readonly Func<TSource, TResult> selector;
            private IEnumerator<TSource> enumerator;

            public WhereSelectEnumerableIterator(IEnumerable<TSource> source, Func<TSource, bool> predicate, Func<TSource, TResult> selector)
            {
                this.source = source;
                this.predicate = predicate;
                this.selector = selector;
            }

            public override kqnqjq<TResult> yypbvb()
            {
                return new WhereSelectEnumerableIterator<TSource, TResult>(source, predicate, selector);
            }

            /// <summary>
            /// Disposes the inner enumerator once and clears it, so calling Dispose again reaches
            /// only the base class.
            /// </summary>
            public override void Dispose()
            {
                if (enumerator != null)
                {
                    enumerator.Dispose();
                    enumerator = null;
                }
                base.Dispose();
            }

            public override bool MoveNext()
            {
                int currentState = xpsgde;
                // The first call opens the source's enumerator and moves the state to
                // lmbyhb.ykscjw(7), so later calls reuse the same enumerator.
                if (currentState == lmbyhb.ykscjw(1))
                {
                    enumerator = source.GetEnumerator();
                    xpsgde = lmbyhb.ykscjw(7);
                }
                else if (currentState != lmbyhb.ykscjw(7))
                {
                    // Any state other than the start state or the open state means iteration has
                    // already ended, so the source is not touched again.
                    return lmbyhb.ykscjw(0) != 0;
                }

                // Rejected elements are skipped inside the loop, so one call may read many source
                // elements before it reports one.
                while (enumerator.MoveNext())
                {
                    TSource item = enumerator.Current;
                    if (!predicate(item)) continue;
                    xpsgdf = selector(item);
                    return lmbyhb.ykscjw(1) != 0;
                }
                // Once the source is exhausted, Dispose releases the inner enumerator straight
                // away rather than waiting for the caller.
                Dispose();
                return lmbyhb.ykscjw(0) != 0;
            }

            /// <summary>
            /// Composes the new selector with the current one through lvcyct over the same source
            /// and predicate.
            /// </summary>
            public override IEnumerable<TNext> xsysqx<TNext>(Func<TResult, TNext> nextSelector)
            {
                return new WhereSelectEnumerableIterator<TSource, TNext>(source, predicate, lvcyct<TSource, TResult, TNext>(selector, nextSelector));
            }
        }

        private sealed partial class OfTypeIterator<TResult> : IEnumerable<TResult>, IEnumerable,
            IEnumerator<TResult>, IEnumerator, IDisposable
        {
            /// <summary>
            /// Position marker: 0 before the first call, -1 while opening the enumerator or after
            /// disposal, lmbyhb.ykscjw(28) while reading, and lmbyhb.ykscjw(1) after reporting an
            /// element.
            /// </summary>
            private int state;
            private TResult current;
            private int initialThreadId;
            private IEnumerable source;
            public IEnumerable sourceParameter;
            private IEnumerator enumerator;

            /// <summary>
            /// Disposes the inner enumerator only in the two states in which it is open; in other
            /// states nothing is released.
            /// </summary>
            void IDisposable.Dispose()
            {
                int currentState = state;
                if (currentState == lmbyhb.ykscjw(28) || currentState == lmbyhb.ykscjw(1))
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
            /// Reports the next element of source that is a TResult, skipping all others.
            /// </summary>
            bool IEnumerator.MoveNext()
            {
                bool result = false;
                bool completed = false;
                try
                {
                    int currentState = state;
                    // The state is -1 while GetEnumerator runs, so if it throws, Dispose does not
                    // try to release an enumerator that was never stored.
                    if (currentState == 0)
                    {
                        state = -1;
                        enumerator = source.GetEnumerator();
                        state = lmbyhb.ykscjw(28);
                    }
                    else if (currentState == lmbyhb.ykscjw(1))
                    {
                        state = lmbyhb.ykscjw(28);
                    }
                    else
                    {
                        result = lmbyhb.ykscjw(0) != 0;
                        completed = true;
                        return result;
                    }

                    while (enumerator.MoveNext())
                    {
                        object item = enumerator.Current;
                        // The is test fails for null and for elements of other types, e.g. {1,
                        // "a", 2, null} read as int gives 1 then 2.
                        if (!(item is TResult)) continue;
                        current = (TResult)item;
                        state = lmbyhb.ykscjw(1);
                        result = lmbyhb.ykscjw(1) != 0;
                        completed = true;
                        return result;
                    }
                    // Exhausting the source releases the enumerator and leaves state at -1, so
                    // later calls take the early exit.
                    DisposeEnumerator();
                    enumerator = null;
                    result = lmbyhb.ykscjw(0) != 0;
                    completed = true;
                }
                finally
                {
                    // The completed flag is still false only when an exception escapes, and then
                    // Dispose closes the inner enumerator before the exception propagates.
                    if (!completed)
                        ((IDisposable)this).Dispose();
                }
                return result;
            }

            /// <summary>
            /// Sets state to -1 before disposing, so the iterator counts as finished even if the
            /// enumerator's own Dispose throws.
            /// </summary>
            private void DisposeEnumerator()
            {
                state = -1;
                if (enumerator is IDisposable)
                    ((IDisposable)enumerator).Dispose();
            }

            TResult IEnumerator<TResult>.Current { get => current; }
            /// <summary>
            /// Rewinding is not supported; a fresh walk needs a new enumerator.
            /// </summary>
            void IEnumerator.Reset() => throw new NotSupportedException();
            object IEnumerator.Current { get => current; }
            IEnumerator IEnumerable.GetEnumerator() => ((IEnumerable<TResult>)this).GetEnumerator();
        }

        private sealed partial class CastIterator<TResult> : IEnumerable<TResult>, IEnumerable,
            IEnumerator<TResult>, IEnumerator, IDisposable
        {
            /// <summary>
            /// Same state scheme as OfTypeIterator: 0 unstarted, -1 finished or opening,
            /// lmbyhb.ykscjw(28) reading, lmbyhb.ykscjw(1) after an element.
            /// </summary>
            private int state;
            private TResult current;
            private int initialThreadId;
            private IEnumerable source;
            public IEnumerable sourceParameter;
            private IEnumerator enumerator;

            void IDisposable.Dispose()
            {
                int currentState = state;
                if (currentState == lmbyhb.ykscjw(28) || currentState == lmbyhb.ykscjw(1))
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
            /// Reports each element of source converted to TResult, one source element per call and
            /// none skipped.
            /// </summary>
            bool IEnumerator.MoveNext()
            {
                bool result = false;
                bool completed = false;
                try
                {
                    int currentState = state;
                    if (currentState == 0)
                    {
                        state = -1;
                        enumerator = source.GetEnumerator();
                        state = lmbyhb.ykscjw(28);
                    }
                    else if (currentState == lmbyhb.ykscjw(1))
                    {
                        state = lmbyhb.ykscjw(28);
                    }
                    else
                    {
                        result = lmbyhb.ykscjw(0) != 0;
                        completed = true;
                        return result;
                    }

                    if (enumerator.MoveNext())
                    {
                        object item = enumerator.Current;
                        // A plain cast, so an element of an incompatible type throws
                        // InvalidCastException here rather than being skipped.
                        current = (TResult)item;
                        state = lmbyhb.ykscjw(1);
                        result = lmbyhb.ykscjw(1) != 0;
                        completed = true;
                        return result;
                    }
                    DisposeEnumerator();
                    enumerator = null;
                    result = lmbyhb.ykscjw(0) != 0;
                    completed = true;
                }
                finally
                {
                    // If the cast or the source throws, state already holds lmbyhb.ykscjw(28), so
                    // this Dispose does release the inner enumerator.
                    if (!completed)
                        ((IDisposable)this).Dispose();
                }
                return result;
            }

            private void DisposeEnumerator()
            {
                state = -1;
                if (enumerator is IDisposable)
                    ((IDisposable)enumerator).Dispose();
            }

            TResult IEnumerator<TResult>.Current { get => current; }
            void IEnumerator.Reset() => throw new NotSupportedException();
            object IEnumerator.Current { get => current; }
            IEnumerator IEnumerable.GetEnumerator() => ((IEnumerable<TResult>)this).GetEnumerator();
        }

        private sealed partial class kqnqkm<i> : IEnumerable<i>, IEnumerable,
            IEnumerator<i>, IEnumerator, IDisposable
        {
            /// <summary>
            /// Drives the walk: 0 opens the source, 1 resumes reading, 2 ends with state -1, and
            /// any other value ends without changes.
            /// </summary>
            private int state;
            private i current;
            private int initialThreadId;
            private IEnumerable<i> source;
            public IEnumerable<i> sourceParameter;
            private i element;
            public i elementParameter;
            private IEnumerator<i> enumerator;

            /// <summary>
            /// Reports every element of source in order, then element as one last value, before the
            /// sequence ends.
            /// </summary>
            bool IEnumerator.MoveNext()
            {
                bool result = false;
                bool completed = false;
                try
                {
                    switch (state)
                    {
                        case 0:
                            state = -1;
                            enumerator = source.GetEnumerator();
                            state = lmbyhb.ykscjw(28);
                            break;
                        case 1:
                            state = lmbyhb.ykscjw(28);
                            break;
                        case 2:
                            state = -1;
                            result = lmbyhb.ykscjw(0) != 0;
                            completed = true;
                            return result;
                        default:
                            result = lmbyhb.ykscjw(0) != 0;
                            completed = true;
                            return result;
                    }

                    // While the source has elements, each is copied to current and the state
                    // records that reading is under way.
                    if (enumerator.MoveNext())
                    {
                        i item = enumerator.Current;
                        current = item;
                        state = lmbyhb.ykscjw(1);
                        result = lmbyhb.ykscjw(1) != 0;
                        completed = true;
                        return result;
                    }
                    // When the source runs out, sxcsjh runs and the enumerator is dropped, then
                    // element becomes current and the state moves to lmbyhb.ykscjw(7) for the
                    // final value.
                    sxcsjh();
                    enumerator = null;
                    current = element;
                    state = lmbyhb.ykscjw(7);
                    result = lmbyhb.ykscjw(1) != 0;
                    completed = true;
                }
                finally
                {
                    // Only an exception leaves completed false, and in that case the iterator is
                    // disposed before the exception propagates.
                    if (!completed)
                        ((IDisposable)this).Dispose();
                }
                return result;
            }
        }
    }
}
