/*
 * Public entry point that starts the check chain at `vswokl.aqllax` with a fixed code and the key,
 * and converts any exception into a licensing exception.
 */
using System;

namespace IronPdf.Extensions
{
    internal static class vswokk
    {
        public static bool bmqptp(string licenseKey, string context, System.Reflection.Assembly assembly)
        {
            try
            {
                return vswokl.aqllax((ulong)vswqqf.ymnhmm(3709), licenseKey);
            }
            catch (Exception ex)
            {
                // A null message is replaced with an empty string so `Trim` cannot throw inside
                // the handler.
                string reason = ex.Message;
                if (reason == null)
                {
                    reason = "";
                }
                IronSoftware.Licenses.Exceptions.LicensingException.Throw(reason.Trim());
                // Ensures the catch block ends in an exception even if `LicensingException.Throw`
                // returns.
                throw new Exception(vswqqi.ymnhmw("", 58601));
            }
        }
    }
}
