/*
 * Describes one protected region of interpreted code, with try bounds, an exit label, optional
 * finally bounds and optional handlers, and selects the handler for a thrown exception. The first
 * ophpbm overload walks the handlers in array order. Before accepting a handler that has a filter,
 * it has the second overload run that filter on the same frame.
 */
using System;

namespace IronPdf.Extensions
{
    using Sfx = IronPdf.Extensions.wwbpct;

    sealed internal class wwbnyi
    {
        internal
        readonly
        int ivuniz;
        internal
        readonly
        int ivunja;
        internal
        readonly
        int ivunjb;
        internal
        readonly
        int ivunjc;
        internal
        readonly
        int ivunjd;
        private
        readonly
        wwbnyh[] handlers;

        /// <summary>
        /// The shorter constructor stores Sfx.dulxbi(296) as the finally start and end, and this
        /// test reads that marker as no finally block.
        /// </summary>
        internal
        bool xpvkdd => ivunjb != Sfx.dulxbi(296);

        internal
        bool xpvkde => handlers != null;

        internal
        wwbnyi(int tryStart, int tryEnd, int exitLabel, wwbnyh[] handlers) : this(tryStart, tryEnd, exitLabel, Sfx.dulxbi(296), Sfx.dulxbi(296), handlers)
        {
        }

        internal
        wwbnyi(int tryStart, int tryEnd, int exitLabel, int finallyStart, int finallyEnd, wwbnyh[] handlers)
        {
            ivuniz = tryStart;
            ivunja = tryEnd;
            ivunjb = finallyStart;
            ivunjc = finallyEnd;
            ivunjd = exitLabel;
            this.handlers = handlers;
            if (this.handlers == null) return;
            foreach (var handler in this.handlers)
                handler.xjowyn(this);
        }

        internal
        bool
        ophpbm(wwbnxz frame,
            ref
                Exception
                    exception,
            out wwbnyh handler)
        {
            // Pushed before any check, so the exception is on the stack even when no handler
            // matches.
            frame.ygwtwm((object)exception);
            if (!xpvkde)
            {
                handler = null;
                return Sfx.dulxbi(0) != 0;
            }

            var exceptionType = ((object)exception).GetType();
            for (int i = Sfx.dulxbi(0); i < handlers.Length; i++)
            {
                var candidate = handlers[i];
                if (!candidate.xjowyn(exceptionType)) continue;
                // The first candidate that passes both its type test and its filter wins;
                // exception is replaced only when a filter accepts.
                if (candidate.vpubow != null && !ophpbm(frame, ref exception, candidate.vpubow)) continue;
                handler = candidate;
                return Sfx.dulxbi(1) != 0;
            }

            handler = null;
            return Sfx.dulxbi(0) != 0;
        }

        internal
        bool
        ophpbm(wwbnxz frame,
            ref
                Exception
                    exception,
            wwbnyg filter)
        {
            var labels = frame.tvixaq.dbiltt;
            var instructions = frame.tvixaq.isloqs.coehkd;
            var stackIndex = frame.tvixay;
            try
            {
                var index = labels[filter.bixccv].kblaou;
                frame.ygwtwm((object)exception);
                // Runs from the label's instruction while the index stays inside the filter's
                // range; each ytouoy returns the step to add, so a jump out of range ends the
                // loop.
                while (index >= filter.bixccw && index < filter.bixccx)
                    index += instructions[index].ytouoy(frame);
                // A true value on top accepts the handler; a non-bool throws InvalidCastException,
                // which the catch turns into a rejection.
                if ((bool)frame.ygwtwm())
                {
                    exception = (Exception)frame.ygwtwn();
                    return Sfx.dulxbi(1) != 0;
                }
            }
            catch
            {
                // A throwing filter is swallowed: the saved stack index is restored and the
                // handler is rejected.
                frame.tvixay = stackIndex;
            }

            return Sfx.dulxbi(0) != 0;
        }
    }
}
