/*
 * Describes a protected range of instruction positions and finds which of its handlers, if any,
 * takes a thrown exception. The constructor passes itself to each handler's kxfcuu, which links
 * the handlers to the region before any lookup. TryFindHandler tries the handlers in array order.
 * A handler matches on exception type and, if it has a pgqjiy filter, on RunFilter as well. The
 * first handler that passes is returned.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class ProtectedRegion
    {
        internal readonly int Id;
        internal readonly int Start;
        internal readonly int ExtraStart;
        internal readonly int ExtraEnd;
        internal readonly int End;
        private readonly lvmwpp[] handlers;
        internal bool HasExtraRange
        {
            // True only when ExtraStart differs from the lvmxrj.dykfqh(296) value that the
            // four-argument constructor stores.
            get => (this.ExtraStart == lvmxrj.dykfqh(296) ? 1 : 0) == lvmxrj.dykfqh(0);
        }

        internal bool HasHandlers
        {
            get => this.handlers != null;
        }

        internal ProtectedRegion(int id, int start, int end, lvmwpp[] handlers) : this(id, start, end, lvmxrj.dykfqh(296), lvmxrj.dykfqh(296), handlers)
        {
        }

        internal ProtectedRegion(int id, int start, int end, int extraStart, int extraEnd, lvmwpp[] handlers)
        {
            this.Id = id;
            this.Start = start;
            this.End = end;
            this.ExtraStart = extraStart;
            this.ExtraEnd = extraEnd;
            this.handlers = handlers;
            if (this.handlers != null)
            {
                lvmwpp[] array = this.handlers;
                int index = 0;
                while (index < array.Length)
                {
                    lvmwpp handler = array[index];
                    handler.kxfcuu(this);
                    index++;
                }
            }
        }

        internal bool TryFindHandler(lvmwpi context, ref Exception exception, out lvmwpp handler)
        {
            // The exception goes to the context before the handler check, so this step happens
            // even when the region has no handlers.
            context.fberfj(exception);
            if (!this.HasHandlers)
            {
                handler = null;
                return lvmxrj.dykfqh(0) != 0;
            }
            Type exceptionType = exception.GetType();
            int index = 0;
            while (index != this.handlers.Length)
            {
                lvmwpp candidate = this.handlers[index];
                if (candidate.kxfcuu(exceptionType))
                {
                    if (candidate.pgqjiy == null || this.RunFilter(context, ref exception, candidate.pgqjiy))
                    {
                        handler = candidate;
                        return lvmxrj.dykfqh(1) != 0;
                    }
                }
                index += lvmxrj.dykfqh(1);
            }
            handler = null;
            return lvmxrj.dykfqh(0) != 0;
        }

        internal bool RunFilter(lvmwpi context, ref Exception exception, lvmwpo filter)
        {
            lvmwpj method = context.jebxim;
            lvmwpd[] instructions = method.cujlpn.rauhuf;
            int savedPosition = context.jebxiu;
            try
            {
                int position = method.pmnqix[filter.jkvufy].ranfdk;
                context.fberfj(exception);
                // Each ywbyjf call returns the step added to position. Execution stops once
                // position leaves [jkvufz, jkvuga).
                while (position >= filter.jkvufz && position < filter.jkvuga)
                {
                    position += instructions[position].ywbyjf(context);
                }
                // If the value read back is true, the handler is accepted and the exception is
                // replaced by fberfk's result. This is why exception is passed by ref.
                if ((bool)context.fberfj())
                {
                    exception = (Exception)context.fberfk();
                    return lvmxrj.dykfqh(1) != 0;
                }
            }
            catch
            {
                // A throwing filter counts as a rejection and restores jebxiu.
                context.jebxiu = savedPosition;
            }
            return lvmxrj.dykfqh(0) != 0;
        }
    }
}
