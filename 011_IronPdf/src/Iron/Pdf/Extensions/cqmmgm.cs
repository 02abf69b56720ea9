/*
 * Starts the cqmmgn chain with a fixed seed and the caller's string as key, and returns its result
 * and message. Any exception becomes a LicensingException carrying kind.
 */
using System;
using IronSoftware.Exceptions;
using Iron.Pdf.Internal;

namespace Iron.Pdf.Extensions
{
    internal static class cqmmgm
    {
        public static bool nhawwl(string input, cqmmge kind, out string message)
        {
            message = "";
            try
            {
                ulong seed = (ulong)cqmmrb.pyvfvo(421);
                return cqmmgn.fkryfy(seed, input, kind, out message);
            }
            catch (Exception exception)
            {
                // message may already hold text set inside the chain, so it is prefixed to the
                // exception text before trimming.
                throw new LicensingException(kind, (message + cqmmra.pyvfvl(125522) + exception.Message).Trim());
            }
        }
    }
}
