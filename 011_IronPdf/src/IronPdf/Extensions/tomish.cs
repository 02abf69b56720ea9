/*
 * Builds a tomixv by creating a new tomivy reader, giving it the settings and calling juwbpp. If a
 * tomiut tracer can be looked up through tomitl.oinvjj, the reader's mrutdb wraps yxpvby in a
 * tomivi tagged with a trace id, and the tracer hears about a non-null result or an exception.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class tomish : tomixm
    {
        public override tomixv pxfsgj(string name, tomisu settings, Type type, object state)
        {
            var reader = new tomivy();
            reader.mrutdd = settings;
            // The lookup can yield null, in which case the untraced path below is used.
            var tracer = (tomiut)tomitl.oinvjj.xtwjqd(typeof(tomiut));
            if (tracer != null)
            {
                return CreateTraced(reader, tracer, name, type, state);
            }
            reader.mrutdb = yxpvby;
            return reader.juwbpp(name, type, state);
        }

        tomixv CreateTraced(tomivy reader, tomiut tracer, string name, Type type, object state)
        {
            string traceId = tracer.pcembn(name);
            reader.mrutdb = new tomivi(yxpvby, traceId);
            try
            {
                var result = reader.juwbpp(name, type, state);
                // A null result returns without notifying the tracer.
                if (result != null)
                {
                    tracer.pcembo(traceId, result);
                }
                return result;
            }
            catch (Exception e)
            {
                tracer.pcembp(traceId, e);
                // The bare throw rethrows with its original stack after the tracer has been told
                // of the failure.
                throw;
            }
        }
    }
}
