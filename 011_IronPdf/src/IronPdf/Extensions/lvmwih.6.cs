/*
 * Implements lazy, single-use iterators over an IEnumerable. One skips a leading run chosen by an
 * indexed predicate, one takes the first n elements, and two take a leading run chosen by a plain
 * or an indexed predicate. Each class that defines MoveNext is both the sequence and its
 * enumerator, and drives an integer state: 0 before the first MoveNext, -3 while it holds the
 * source enumerator, positive after a yield, and -1 once finished or disposed. The source
 * enumerator is opened on the first MoveNext and released through ReleaseEnumerator when the
 * sequence ends, when Dispose runs while it is held, or when MoveNext throws.
 */
using System;
using System.Collections;
using System.Collections.Generic;

#pragma warning disable // Disable all warnings

namespace IronPdf.Extensions
{
    internal static partial class lvmwih
    {
        // Skips elements while the indexed predicate holds, then yields the rest.
        private sealed partial class vvqoyr<i> : IEnumerable<i>, IEnumerable, IEnumerator<i>, IEnumerator, IDisposable
        {
            /// <summary>
            /// Only states -3, 1 and 2 mean the source enumerator is open, so only they release it.
            /// State -1 is also set while GetEnumerator runs, so a throw there leaves Dispose
            /// nothing to release. After a release the state is -1, so a repeated Dispose does
            /// nothing.
            /// </summary>
            void IDisposable.Dispose()
            {
                switch (xwabid)
                {
                    case -3:
                    case 1:
                    case 2:
                        try
                        {
                        }
                        finally
                        {
                            ReleaseEnumerator();
                        }
                        break;
                }
            }

            bool IEnumerator.MoveNext()
            {
                try
                {
                    switch (xwabid)
                    {
                        case 0:
                            // State -1 covers the GetEnumerator call. Setting -3 afterwards marks
                            // the enumerator as held and needing disposal.
                            xwabid = -1;
                            // Starting at -1 makes the first tested element see index 0.
                            xwabii = -1;
                            xwabij = xwabig.GetEnumerator();
                            xwabid = -3;
                            // In the skipping phase, elements are tested in order until the
                            // predicate first returns false, and that element is the first one
                            // yielded. With (x, n) => n < 2 over a, b, c, d, the items a and b are
                            // skipped and c is yielded with state 1.
                            while (xwabij.MoveNext())
                            {
                                // checked throws OverflowException rather than wrapping if
                                // skipping goes past index int.MaxValue. The catch then disposes
                                // and rethrows.
                                xwabii = checked(xwabii + 1);
                                i item = xwabij.Current;
                                if (!xwabik(item, xwabii))
                                {
                                    xwabie = item;
                                    xwabid = 1;
                                    return true;
                                }
                            }
                            // Every element was skipped, so the source is released and the
                            // sequence is empty.
                            ReleaseEnumerator();
                            xwabij = null;
                            return false;
                        // After the first yield the predicate is never called again. States 1 and
                        // 2 both go back to -3, and each next source element is yielded as is,
                        // even one that would pass the predicate.
                        case 1:
                        case 2:
                            xwabid = -3;
                            break;
                        default:
                            return false;
                    }

                    if (xwabij.MoveNext())
                    {
                        xwabie = xwabij.Current;
                        xwabid = 2;
                        return true;
                    }
                    // The source is exhausted. ReleaseEnumerator leaves the state at -1, so later
                    // MoveNext calls return false and Dispose does nothing.
                    ReleaseEnumerator();
                    return false;
                }
                catch
                {
                    ((IDisposable)this).Dispose();
                    // Disposing before rethrowing closes the source enumerator even if the caller
                    // never disposes after the exception.
                    throw;
                }
            }

            private void ReleaseEnumerator()
            {
                // The state becomes -1 before the source is disposed, so the iterator counts as
                // finished even if that Dispose throws.
                xwabid = -1;
                if (xwabij != null)
                {
                    xwabij.Dispose();
                }
            }

            i IEnumerator<i>.Current
            {
                get { return xwabie; }
            }

            void IEnumerator.Reset()
            {
                // Enumeration runs once. Rewinding is refused rather than emulated.
                throw new NotSupportedException();
            }

            object IEnumerator.Current
            {
                get { return xwabie; }
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                // The non-generic entry point forwards to the generic one, so both share one
                // implementation.
                return ((IEnumerable<i>)this).GetEnumerator();
            }
        }

        // Yields at most a given number of elements from the start of a sequence.
        private sealed partial class TakeIterator<i> : IEnumerable<i>, IEnumerable, IEnumerator<i>, IEnumerator, IDisposable
        {
            private int state;
            private i current;
            private int initialThreadId;
            private IEnumerable<i> source;
            public IEnumerable<i> sourceArgument;
            /// <summary>
            /// This is the remaining quota, which MoveNext counts down after each yielded element.
            /// </summary>
            private int count;
            public int countArgument;
            private IEnumerator<i> enumerator;

            void IDisposable.Dispose()
            {
                // This iterator yields only with state 1, so -3 and 1 are the states with an open
                // enumerator.
                switch (state)
                {
                    case -3:
                    case 1:
                        try
                        {
                        }
                        finally
                        {
                            ReleaseEnumerator();
                        }
                        break;
                }
            }

            bool IEnumerator.MoveNext()
            {
                try
                {
                    switch (state)
                    {
                        case 0:
                            // As in the other iterators, -1 covers the GetEnumerator call and -3
                            // marks the enumerator as held.
                            state = -1;
                            enumerator = source.GetEnumerator();
                            state = -3;
                            break;
                        case 1:
                            state = -3;
                            // The quota is charged on resume, after the element was yielded. With
                            // count 3, the third resume brings it to 0 and stops without pulling a
                            // fourth element from the source. The first element is yielded before
                            // count is read.
                            int remaining = count - 1;
                            count = remaining;
                            if (remaining == 0)
                            {
                                ReleaseEnumerator();
                                enumerator = null;
                                return false;
                            }
                            break;
                        default:
                            return false;
                    }

                    if (enumerator.MoveNext())
                    {
                        i item = enumerator.Current;
                        current = item;
                        state = 1;
                        return true;
                    }
                    // The source ran out before the quota did, so the sequence ends early.
                    ReleaseEnumerator();
                    enumerator = null;
                    return false;
                }
                catch
                {
                    ((IDisposable)this).Dispose();
                    throw;
                }
            }

            private void ReleaseEnumerator()
            {
                state = -1;
                if (enumerator != null)
                {
                    enumerator.Dispose();
                }
            }

            i IEnumerator<i>.Current
            {
                get { return current; }
            }

            void IEnumerator.Reset()
            {
                throw new NotSupportedException();
            }

            object IEnumerator.Current
            {
                get { return current; }
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return ((IEnumerable<i>)this).GetEnumerator();
            }
        }

        // Yields elements while the predicate holds.
        private sealed partial class TakeWhileIterator<i> : IEnumerable<i>, IEnumerable, IEnumerator<i>, IEnumerator, IDisposable
        {
            private int state;
            private i current;
            private int initialThreadId;
            private IEnumerable<i> source;
            public IEnumerable<i> sourceArgument;
            private Func<i, bool> predicate;
            public Func<i, bool> predicateArgument;
            private IEnumerator<i> enumerator;

            /// <summary>
            /// Each call pulls one element and tests it. The sequence ends at the first element
            /// that fails the predicate or at the end of the source, and the failing element is not
            /// yielded. With x &lt; 3 over 1, 2, 5, 1, the result is 1 and 2: iteration stops at 5
            /// and never reaches the last 1.
            /// </summary>
            bool IEnumerator.MoveNext()
            {
                try
                {
                    switch (state)
                    {
                        case 0:
                            state = -1;
                            enumerator = source.GetEnumerator();
                            state = -3;
                            break;
                        case 1:
                            state = -3;
                            break;
                        default:
                            return false;
                    }

                    // Once state is -3, every resume pulls exactly one more source element.
                    if (enumerator.MoveNext())
                    {
                        i item = enumerator.Current;
                        if (predicate(item))
                        {
                            current = item;
                            state = 1;
                            return true;
                        }
                    }
                    // Predicate failure and source exhaustion both end here. State -1 makes the
                    // end final, so later calls return false without touching the source.
                    ReleaseEnumerator();
                    enumerator = null;
                    return false;
                }
                catch
                {
                    ((IDisposable)this).Dispose();
                    throw;
                }
            }

            private void ReleaseEnumerator()
            {
                state = -1;
                if (enumerator != null)
                {
                    enumerator.Dispose();
                }
            }

            i IEnumerator<i>.Current
            {
                get { return current; }
            }

            void IEnumerator.Reset()
            {
                throw new NotSupportedException();
            }

            object IEnumerator.Current
            {
                get { return current; }
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return ((IEnumerable<i>)this).GetEnumerator();
            }
        }

        // Yields elements while the indexed predicate holds.
        private sealed partial class TakeWhileIndexedIterator<i> : IEnumerable<i>, IEnumerable, IEnumerator<i>, IEnumerator, IDisposable
        {
            private int state;
            private i current;
            private int initialThreadId;
            private IEnumerable<i> source;
            public IEnumerable<i> sourceArgument;
            /// <summary>
            /// This is the zero-based position of the last element pulled. It is reset to -1 on the
            /// first MoveNext.
            /// </summary>
            private int index;
            private Func<i, int, bool> predicate;
            public Func<i, int, bool> predicateArgument;
            private IEnumerator<i> enumerator;

            void IDisposable.Dispose()
            {
                // The enumerator is open only in states -3 and 1, so only those release it.
                switch (state)
                {
                    case -3:
                    case 1:
                        try
                        {
                        }
                        finally
                        {
                            ReleaseEnumerator();
                        }
                        break;
                }
            }

            bool IEnumerator.MoveNext()
            {
                try
                {
                    switch (state)
                    {
                        case 0:
                            state = -1;
                            // Resetting before GetEnumerator means the first element pulled gets
                            // index 0.
                            index = -1;
                            enumerator = source.GetEnumerator();
                            state = -3;
                            break;
                        case 1:
                            state = -3;
                            break;
                        default:
                            return false;
                    }

                    if (enumerator.MoveNext())
                    {
                        i item = enumerator.Current;
                        // The index advances before the predicate runs. checked throws
                        // OverflowException past int.MaxValue, and the catch turns that into
                        // dispose and rethrow.
                        index = checked(index + 1);
                        // With (x, n) => n < 2, the first two elements are yielded and the third
                        // stops the sequence.
                        if (predicate(item, index))
                        {
                            current = item;
                            state = 1;
                            return true;
                        }
                    }
                    ReleaseEnumerator();
                    enumerator = null;
                    return false;
                }
                catch
                {
                    ((IDisposable)this).Dispose();
                    throw;
                }
            }

            private void ReleaseEnumerator()
            {
                state = -1;
                if (enumerator != null)
                {
                    enumerator.Dispose();
                }
            }

            i IEnumerator<i>.Current
            {
                get { return current; }
            }

            void IEnumerator.Reset()
            {
                throw new NotSupportedException();
            }

            object IEnumerator.Current
            {
                get { return current; }
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return ((IEnumerable<i>)this).GetEnumerator();
            }
        }

        private sealed partial class vvqoyv<i> : IEnumerable<i>, IEnumerable, IEnumerator<i>, IEnumerator, IDisposable
        {
            /// <summary>
            /// The field types follow TakeWhileIndexedIterator in order: an int, an element, an
            /// int, a source with a public twin, an int, an indexed predicate with a public twin,
            /// and an enumerator.
            /// </summary>
            private int xswrgb;
            private i xswrgc;
            private int xswrgd;
            private IEnumerable<i> xswrge;
            public IEnumerable<i> xswrgf;
            private int xswrgg;
            private Func<i, int, bool> xswrgh;
            public Func<i, int, bool> xswrgi;
            private IEnumerator<i> xswrgj;
        }
    }
}
