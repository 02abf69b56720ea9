/*
 * First stage of a license-check chain. It narrows the seed and runs a hash-length test. It then
 * either answers with its own message and result or passes the narrowed seed to
 * LicenseCheckChain02.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseCheckChain01
    {
        internal static bool Check(ulong seed, string licenseKey, nttyup product, out string message)
        {
            // The reduced seed, not the caller's value, travels onward, so each later modulus sees
            // this stage's output.
            seed %= (ulong)ntuggf.mfalvq(508);
            if (seed < (ulong)ntuggf.mfalvq(509))
            {
                if (seed % (ulong)ntuggf.mfalvq(510) < (ulong)ntuggf.mfalvq(5)) seed ^= (ulong)ntuggf.mfalvq(511);
                var hash = (seed % (ulong)ntuggf.mfalvq(512)).ToString(ntugge.mfalvn(128979)).GetHashCode();
                if ((hash.ToString() + ntugge.mfalvn(129023)).ToCharArray().ToArray().Count() < ntuggf.mfalvq(4))
                {
                    message = string.Format(ntugge.mfalvn(129016), seed);
                    message.Substring(ntuggf.mfalvq(1), message.Length - ntuggf.mfalvq(0));
                    return ntuggf.mfalvq(1) != 0;
                }
            }
            return LicenseCheckChain02.Check(seed, licenseKey, product, out message);
        }
    }
}
