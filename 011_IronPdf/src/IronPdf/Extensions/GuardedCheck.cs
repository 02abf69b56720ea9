/*
 * Wraps one string check so that an exception from it is caught and turned into a fallback result.
 * The constructor demands a non-null context before the object can be used.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class GuardedCheck
    {
        private tmkwba context;

        public GuardedCheck(tmkwba context)
        {
            if (context == (tmkwba)null)
                throw new ArgumentNullException(tmkwoh.acrifb(tmlesr.cilcds(108147), tmless.cilcdv(1450)));
            this.context = context;
        }

        public bool CheckQuietly(string value)
        {
            try
            {
                return tmkwab.cnrpuw(value);
            }
            catch (Exception)
            {
            }
            // Reached only when tmkwab.cnrpuw throws, so a failing check yields this fixed result
            // instead of propagating.
            return tmless.cilcdv(0) != 0;
        }
    }
}
