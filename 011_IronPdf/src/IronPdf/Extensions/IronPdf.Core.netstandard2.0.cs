/*
 * Models exception-handling regions for a step-by-step instruction runner and maps instruction
 * offsets back to source positions. ProtectedRegion holds try and finally bounds plus an exit
 * offset, hands itself to each catch handler when built, and on an exception returns the first
 * handler whose type test and optional filter both pass. A filter runs by stepping instructions
 * inside its bounds on the shared context and then reading a boolean result from it. SourcePoint
 * finds the point at or before an offset by binary search over an offset-sorted array, and
 * HandlerTarget pairs a type name with such a point for display.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
namespace IronPdf.Extensions
{
    internal sealed class ProtectedRegion
    {
        internal readonly int TryStart;
        internal readonly int TryEnd;
        internal readonly int FinallyStart;
        internal readonly int FinallyEnd;
        internal readonly int ExitOffset;
        private readonly dquxex[] handlers;
        internal bool HasFinally
        {
            get
            {
                // Compares FinallyStart with the same value the shorter constructor passes for
                // both finally bounds.
                return (FinallyStart == dquyjj.rdaihh(1195) ? 1 : 0) == dquyjj.rdaihh(0);
            }

        }

        internal bool HasCatchHandlers
        {
            get
            {
                // A null handler array means the region has no catch clauses, and TryFindHandler
                // then skips matching.
                return handlers != null;
            }

        }

        /// <summary>
        /// Builds a region without a finally block by passing one shared value for both finally
        /// bounds.
        /// </summary>
        internal ProtectedRegion(int tryStart, int tryEnd, int exitOffset, dquxex[] catchHandlers) : this(tryStart, tryEnd, exitOffset, dquyjj.rdaihh(1195), dquyjj.rdaihh(1195), catchHandlers)
        {
        }

        internal ProtectedRegion(int tryStart, int tryEnd, int exitOffset, int finallyStart, int finallyEnd, dquxex[] catchHandlers)
        {
            TryStart = tryStart;
            TryEnd = tryEnd;
            ExitOffset = exitOffset;
            FinallyStart = finallyStart;
            FinallyEnd = finallyEnd;
            handlers = catchHandlers;
            // Each handler receives this region through nkosdj, so a handler can reach the region
            // it belongs to.
            if (handlers != null)
            {
                dquxex[] all = handlers;
                for (int u = dquyjj.rdaihh(0)
                    ; u < all.Length
                    ; u += dquyjj.rdaihh(1)
                )
                {
                    dquxex handler = all[u];
                    handler.nkosdj(this);
                }
            }
        }

        internal bool TryFindHandler(dquxep context, ref System.Exception exception, out dquxex handler)
        {
            // The exception goes to the context before any matching, even when no handler matches.
            context.fkufku(exception);
            if (HasCatchHandlers)
            {
                System.Type exceptionType = exception.GetType();
                for (int u = dquyjj.rdaihh(0); u < handlers.Length; u += dquyjj.rdaihh(1))
                {
                    dquxex candidate = handlers[u];
                    // Handlers are tried in array order, so an earlier handler wins over a later
                    // one that would also match.
                    if (!candidate.nkosdk(exceptionType))
                    {
                        continue;
                    }

                    // A filter runs only after the type test passes; if the filter rejects, the
                    // search goes on to the next handler.
                    if (candidate.uekyjc != null && !RunFilter(context, ref exception, candidate.uekyjc))
                    {
                        continue;
                    }

                    handler = candidate;
                    return dquyjj.rdaihh(1) != 0;
                }
            }

            handler = null;
            return dquyjj.rdaihh(0) != 0;
        }

        internal bool RunFilter(dquxep context, ref System.Exception exception, dquxew filter)
        {
            dquxeq method = context.eqjkru;
            dquxek[] instructions = method.frnkto.weyaob;
            int savedPosition = context.eqjksc;
            try
            {
                // The filter's entry offset is looked up through the method table at the filter's
                // index.
                int offset = method.qjinxj[filter.cvflht].ihapvl;
                context.fkufkh(exception);
                // Each instruction returns how far to advance, so control stays in the loop only
                // while the offset lies inside the filter's half-open range.
                while (offset >= filter.cvflhu && offset < filter.cvflhv)
                {
                    offset += instructions[offset].yviglh(context);
                }

                if ((bool)context.fkufko())
                {
                    // An accepted filter can replace the exception the caller sees, since the ref
                    // parameter is overwritten.
                    exception = (System.Exception)context.fkufkq();
                    return dquyjj.rdaihh(1) != 0;
                }
            }
            catch
            {
                // An exception thrown inside the filter counts as a rejection: the saved context
                // position is restored and false is returned.
                context.eqjksc = savedPosition;
            }

            return dquyjj.rdaihh(0) != 0;
        }
    }
    internal sealed class RegionClause
    {
        internal readonly int Start;
        internal readonly int End;
        internal readonly int HandlerStart;
        internal readonly int HandlerEnd;
        internal RegionClause(int start, int end, int handlerStart, int handlerEnd)
        {
            Start = start;
            End = end;
            HandlerStart = handlerStart;
            HandlerEnd = handlerEnd;
        }
    }
    internal sealed class LeaveException : System.Exception
    {
        public LeaveException()
        {
        }
    }
    internal sealed class SourcePoint
    {
        public int Line;
        public int Column;
        public int Offset;
        public string Document;
        public bool IsHidden;
        private static readonly OffsetComparer Comparer = new OffsetComparer();
        /// <summary>
        /// Expects points sorted by ascending Offset. It returns an exact match, else the nearest
        /// earlier point, else null.
        /// </summary>
        public static SourcePoint FindAtOrBefore(SourcePoint[] points, int offset)
        {
            SourcePoint key = new SourcePoint() { Offset = offset };
            int index = System.Array.BinarySearch<SourcePoint>(points, key, Comparer);
            if (index < dquyjj.rdaihh(0))
            {
                // A negative result is the bitwise complement of the insertion index.
                index = ~index;
                // Insertion index 0 means the offset precedes every point, so there is nothing at
                // or before it.
                if (index == 0)
                {
                    return null;
                }

                index -= dquyjj.rdaihh(1);
            }

            return points[index];
        }

        private sealed class OffsetComparer : System.Collections.Generic.IComparer<SourcePoint>
        {
            /// <summary>
            /// Orders points by Offset alone. Line, Column and Document play no part in the search.
            /// </summary>
            int System.Collections.Generic.IComparer<SourcePoint>.Compare(SourcePoint left, SourcePoint right)
            {
                int leftOffset = left.Offset;
                int rightOffset = right.Offset;
                if (leftOffset > rightOffset)
                {
                    return dquyjj.rdaihh(1);
                }

                if (left.Offset == right.Offset)
                {
                    return dquyjj.rdaihh(0);
                }

                return -1;
            }

        }

        public override string ToString()
        {
            // Hidden points print only their offset; the others also include line, column and
            // document.
            if (IsHidden)
            {
                return string.Format((System.IFormatProvider)CultureInfo.InvariantCulture, dquyji.rdaihe(671204), (object)Offset);
            }

            System.IFormatProvider p0 = (System.IFormatProvider)CultureInfo.InvariantCulture;
            string p1 = dquyji.rdaihe(671251);
            var values = new object[dquyjj.rdaihh(13)];
            values[dquyjj.rdaihh(0)] = Offset;
            values[dquyjj.rdaihh(1)] = Line;
            values[dquyjj.rdaihh(2)] = Column;
            values[dquyjj.rdaihh(3)] = Document;
            object[] args = values;
            return string.Format(p0, p1, args);
        }

    }
    internal struct HandlerTarget
    {
        public readonly string TypeName;
        public readonly SourcePoint Target;
        public HandlerTarget(string typeName, SourcePoint target)
        {
            TypeName = typeName;
            Target = target;
        }

        public override string ToString()
        {
            int p0;
            if (Target == null)
            {
                p0 = 0;
            }
            else
            {
                p0 = 1;
            }

            // When Target is null, concatenating a null string leaves just TypeName.
            return TypeName + (p0 != 0 ? dquyji.rdaihe(671236) + Target : (string)null);
        }

    }
}
