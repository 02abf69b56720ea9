/*
 * Creates a license object by passing key, type and instance to a seyqgy builder that carries the
 * given context. When a seyqep tracer resolves from seyqgm.pptptu, creation goes through
 * CreateTraced; otherwise the builder gets gelvmj directly.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class seyqjb : seyqiy
    {


        public override seyqiv wrvhvd(string key, seyqfy context, Type type, object instance)
        {
            var builder = new seyqgy();

            builder.fhopjr = context;
            var tracer = (seyqep)seyqgm.pptptu.wlvise(typeof(seyqep));

            if (tracer != null)
            {
                return CreateTraced(builder, tracer, key, type, instance);
            }

            builder.fhopjp = gelvmj;
            return builder.meaknj(key, type, instance);
        }


        #region support methods

        private seyqiv CreateTraced(seyqgy builder, seyqep tracer, string key, Type type, object instance)
        {
            // The trace id links the wrapped gelvmj, the result report and the failure report. A
            // null result is returned unreported, and an exception is reported, then rethrown with
            // its stack intact.
            var traceId = tracer.ohldrq(key);
            builder.fhopjp = new seyqfl(gelvmj, traceId);

            try
            {
                var license = builder.meaknj(key, type, instance);
                if (license != null)
                {
                    tracer.ohldrr(traceId, license);
                }
                return license;
            }
            catch (Exception ex)
            {
                tracer.ohldrs(traceId, ex);
                throw;
            }
        }

        #endregion
    }
}
