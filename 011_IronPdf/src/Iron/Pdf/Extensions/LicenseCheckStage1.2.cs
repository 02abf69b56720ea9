using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseCheckStage1
    {
        internal static bool Validate(ulong seed, string licenseKey, qfmmmr context, out string message)
        {
            seed %= (ulong)qfmtyq.kpksvl(848);
            if (seed < (ulong)qfmtyq.kpksvl(849))
            {
                if (seed % (ulong)qfmtyq.kpksvl(753) < (ulong)qfmtyq.kpksvl(9))
                    seed ^= (ulong)qfmtyq.kpksvl(850);
                // String.GetHashCode can differ between processes on .NET Core, so whether this
                // branch returns can vary from run to run.
                var hash = (seed % (ulong)qfmtyq.kpksvl(351)).ToString(qfmtyp.kpksvi(98406)).GetHashCode();
                if (string.Concat(hash.ToString(), qfmtyp.kpksvi(98418)).ToArray().Count() < qfmtyq.kpksvl(4))
                {
                    message = string.Format(qfmtyp.kpksvi(98376), (object) seed);
                    message.Substring(qfmtyq.kpksvl(1),
                        message.Length - qfmtyq.kpksvl(0));
                    return qfmtyq.kpksvl(1) != 0;
                }
            }

            return LicenseCheckStage2.Validate(seed, licenseKey, context, out message);
        }
    }
}
