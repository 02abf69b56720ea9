/*
 * Describes a guarded range of instruction offsets and picks the handler for an exception thrown
 * inside it. tbxhgo tests each handler's type match and, where a handler has a filter, runs that
 * filter through tbxhgp. tbxhgp steps the interpreter through the filter's instructions in the
 * context's current frame. The exception is passed by reference through both methods so a filter
 * may replace it before a handler is chosen.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class tmldoh
    {
        internal readonly int fnqieg;
        internal readonly int fnqieh;
        internal readonly int fnqiei;
        internal readonly int fnqiej;
        internal readonly int fnqiek;

        private readonly tmldog[] handlers;

        internal bool dwtkqd
        {
            get
            {
                // The result depends on whether fnqiei still holds the value the shorter
                // constructor fills into both optional fields.
                return ((fnqiei == tmless.cilcdv(1178)) ? 1 : 0) == tmless.cilcdv(0);
            }
        }

        internal bool dwtkqe
        {
            get
            {
                return handlers != null;
            }
        }

        internal tmldoh(int startOffset, int endOffset, int extra, tmldog[] regionHandlers) : this(startOffset, endOffset, extra, tmless.cilcdv(1178), tmless.cilcdv(1178), regionHandlers)
        {
        }

        internal tmldoh(int startOffset, int endOffset, int extra, int optionalFirst, int optionalSecond, tmldog[] regionHandlers)
        {
            fnqieg = startOffset;
            fnqieh = endOffset;
            fnqiek = extra;
            fnqiei = optionalFirst;
            fnqiej = optionalSecond;
            handlers = regionHandlers;
            // Every handler visited is passed this region through wuhdre before the region is
            // used.
            if (handlers != null)
            {
                tmldog[] array = handlers;
                for (int i = tmless.cilcdv(0); i < array.Length; i += tmless.cilcdv(2))
                {
                    tmldog handler = array[i];
                    handler.wuhdre(this);
                }
            }
        }

        /// <summary>
        /// The context is given the exception before any handler is tested. Handlers are tried in
        /// array order and the first one that passes wins; without a match, handler comes back
        /// null.
        /// </summary>
        internal bool tbxhgo(tmldny context, ref Exception exception, out tmldog handler)
        {
            context.proioe(exception);
            if (dwtkqe)
            {
                Type type = ((object)exception).GetType();
                for (int i = tmless.cilcdv(0); i < handlers.Length; i += tmless.cilcdv(2))
                {
                    tmldog candidate = handlers[i];
                    if (!candidate.wuhdrf(type))
                    {
                        continue;
                    }
                    // A candidate whose filter rejects the exception, or whose filter throws, is
                    // skipped and the search continues.
                    if (candidate.cstgyf != null && !tbxhgp(context, ref exception, candidate.cstgyf))
                    {
                        continue;
                    }
                    handler = candidate;
                    return tmless.cilcdv(2) != 0;
                }
            }
            handler = null;
            return tmless.cilcdv(0) != 0;
        }

        internal bool tbxhgp(tmldny context, ref Exception exception, tmldof filter)
        {
            tmldnz frame = context.pqsmvm;
            tmldnt[] instructions = frame.kupdus.vupfmq;
            // This saved value is put back if running the filter throws, so a failing filter
            // leaves that context state as it found it.
            int savedState = context.pqsmvu;
            try
            {
                int position = frame.kdkeri[filter.miabvz].glmdkm;
                context.proinr(exception);
                // Each instruction returns how far to move, and running stops once the position
                // leaves the filter's range; for a range from 10 up to 14 starting at 10, steps of
                // 2 visit 10 and 12, then stop at 14.
                while (position >= filter.miabwa && position < filter.miabwb)
                {
                    position += instructions[position].yxjxnk(context);
                }
                if ((bool)context.proiny())
                {
                    exception = (Exception)context.proioa();
                    return tmless.cilcdv(2) != 0;
                }
            }
            catch
            {
                // A throw inside the filter is swallowed and the filter is treated as not
                // matching.
                context.pqsmvu = savedState;
            }
            return tmless.cilcdv(0) != 0;
        }
    }
}
