/*
 * Describes one protected range of interpreted instruction positions, with an exit target, an
 * optional finally range and an ordered handler list, and the constructor passes the block to each
 * handler. TryFindHandler gives the exception to the context, then checks each handler by
 * exception type and, if it has a filter, runs that filter through EvaluateFilter on the current
 * frame's instructions.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class VmExceptionBlock
    {
        internal readonly int TryStart;
        internal readonly int TryEnd;
        internal readonly int FinallyStart;
        internal readonly int FinallyEnd;
        internal readonly int ExitTarget;
        private readonly ggaiyr[] handlers;

        internal bool HasFinally
        {
            get
            {
                // Compares FinallyStart against the same marker value that the shorter constructor
                // stores when no finally range is given.
                return ggakdd.aibjvo(0) == (this.FinallyStart == ggakdd.aibjvo(296) ? 1 : 0);
            }
        }

        internal bool HasHandlers
        {
            get
            {
                return this.handlers != null;
            }
        }

        /// <summary>
        /// Used when the block has no finally range: both finally fields get the marker value that
        /// HasFinally tests for.
        /// </summary>
        internal VmExceptionBlock(int tryStart, int tryEnd, int exitTarget, ggaiyr[] handlers)
          : this(tryStart, tryEnd, exitTarget, ggakdd.aibjvo(296), ggakdd.aibjvo(296), handlers)
        {
        }

        internal VmExceptionBlock(
          int tryStart,
          int tryEnd,
          int exitTarget,
          int finallyStart,
          int finallyEnd,
          ggaiyr[] handlers)
        {
            this.TryStart = tryStart;
            this.TryEnd = tryEnd;
            this.FinallyStart = finallyStart;
            this.FinallyEnd = finallyEnd;
            this.ExitTarget = exitTarget;
            this.handlers = handlers;
            if (this.handlers != null)
            {
                ggaiyr[] list = this.handlers;
                for (int index = ggakdd.aibjvo(0); index < list.Length; index += ggakdd.aibjvo(1))
                {
                    list[index].aoaeac(this);
                }
            }
        }

        /// <summary>
        /// The exception goes to the context before any check, even when the block has no handlers.
        /// The first matching handler wins, so array order sets priority.
        /// </summary>
        internal bool TryFindHandler(ggaiyj context, ref Exception exception, out ggaiyr handler)
        {
            context.tsvuvi(exception);
            if (this.HasHandlers)
            {
                Type exceptionType = exception.GetType();
                for (int index = ggakdd.aibjvo(0); index != this.handlers.Length; index += ggakdd.aibjvo(1))
                {
                    ggaiyr candidate = this.handlers[index];
                    if (candidate.aoaeac(exceptionType)
                        && (candidate.rihfcu == null || this.EvaluateFilter(context, ref exception, candidate.rihfcu)))
                    {
                        handler = candidate;
                        return ggakdd.aibjvo(1) != 0;
                    }
                }
            }
            handler = null;
            return ggakdd.aibjvo(0) != 0;
        }

        /// <summary>
        /// Runs the filter's instructions from its start position until the position leaves the
        /// filter's range, with each instruction returning how far to move. A true result can
        /// replace the caller's exception, and any exception thrown inside the filter restores the
        /// saved context state and counts as no match.
        /// </summary>
        internal bool EvaluateFilter(ggaiyj context, ref Exception exception, ggaiyq filter)
        {
            ggaiyk frame = context.uhpmfk;
            ggaiye[] instructions = frame.injqmk.fegnfu;
            int savedState = context.uhpmfs;
            try
            {
                int position = frame.nwrvos[filter.eycqgx].xqmsfx;
                context.tsvuvi(exception);
                while (position >= filter.eycqgy && position < filter.eycqgz)
                {
                    position += instructions[position].yywyck(context);
                }
                if ((bool)context.tsvuvi())
                {
                    exception = (Exception)context.tsvuvj();
                    return ggakdd.aibjvo(1) != 0;
                }
            }
            catch
            {
                context.uhpmfs = savedState;
            }
            return ggakdd.aibjvo(0) != 0;
        }
    }
}
