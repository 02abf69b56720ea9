/*
 * Same flow as tomish, but with a tomiwy reader whose vfwlll receives the settings and whose
 * vdgrui does the read. When a tomiut tracer is found, vfwllj gets a tomivi wrapping yxpvby with
 * the trace id from pcembn, and pcembo or pcembp report the outcome.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class tomisi : tomixm
    {
        public override tomixv pxfsgj(string name, tomisu settings, Type type, object state)
        {
            var reader = new tomiwy();
            reader.vfwlll = settings;
            var tracer = (tomiut)tomitl.oinvjj.xtwjqd(typeof(tomiut));
            if (tracer != null)
            {
                return CreateTraced(reader, tracer, name, type, state);
            }
            // Without a tracer, vfwllj gets yxpvby directly, with no trace id attached.
            reader.vfwllj = yxpvby;
            return reader.vdgrui(name, type, state);
        }

        tomixv CreateTraced(tomiwy reader, tomiut tracer, string name, Type type, object state)
        {
            string traceId = tracer.pcembn(name);
            // The trace id is taken before reading, so the wrapper carries it throughout the read.
            reader.vfwllj = new tomivi(yxpvby, traceId);
            try
            {
                var result = reader.vdgrui(name, type, state);
                // pcembo runs only for non-null results.
                if (result != null)
                {
                    tracer.pcembo(traceId, result);
                }
                return result;
            }
            catch (Exception e)
            {
                // The failure is reported first, and then the bare throw keeps the original
                // exception and its stack.
                tracer.pcembp(traceId, e);
                throw;
            }
        }
    }
}
