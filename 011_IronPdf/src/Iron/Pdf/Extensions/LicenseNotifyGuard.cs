using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseNotifyGuard
    {
        internal static void Run(ulong seed, string licenseKey, mqeqsr product)
        {

            seed %= (ulong)(long)mqergn.iuroxk(865);
            if (seed < (ulong)(long)mqergn.iuroxk(866))
            {
                if (seed % (ulong)(long)mqergn.iuroxk(867) < (ulong)(long)mqergn.iuroxk(43))
                {
                    seed ^= (ulong)mqergn.iuroxk(868);
                }

                int hash = (seed % (ulong)(long)mqergn.iuroxk(283)).ToString(mqergm.iuroxh(131511)).GetHashCode();
                // String hash codes can differ between processes, so whether this early return
                // fires for one seed may change from run to run.
                if ((hash + mqergm.iuroxh(131509)).ToString().ToArray().Count() < mqergn.iuroxk(4))
                {
                    return;
                }
            }

            LicenseNotifyGate.Run(seed, licenseKey, product);
        }
    }
}
