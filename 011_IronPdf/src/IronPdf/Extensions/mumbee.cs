/*
 * Builds a mumbcz by passing lofwgs's result for source and request.shleyn() into lqawae, and
 * rethrows any failure wrapped in a general Exception.
 */
using System;
using IronPdf.Extensions;

namespace IronPdf.Extensions
{
    internal sealed partial class mumbee
    {
        public mumbda lofwgu(mumbap source, mumbeg request)
        {
            var result = new mumbcz();
            try
            {
                result.lqawae(lofwgs(source, request.shleyn()));
            }
            catch (Exception ex)
            {
                // The original exception is kept as the inner exception, so its type and stack
                // trace stay available to callers.
                throw new Exception(mumfwt.eyypbu("", 61694), ex);
            }
            return result;
        }
    }
}
