/*
 * Second notice stage: narrow the seed, maybe XOR it, hash and count, then stop or forward to
 * LicenseNoticeChain03.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseNoticeChain02
    {
        internal static void Run(ulong seed, string licenseKey, nttyup product)
        {
            // Each stage sees the previous stage's remainder, so stage order shapes every later
            // test.
            seed %= (ulong)ntuggf.mfalvq(589);
            if (seed < (ulong)ntuggf.mfalvq(590))
            {
                if (seed % (ulong)ntuggf.mfalvq(77) < (ulong)ntuggf.mfalvq(8)) seed ^= (ulong)ntuggf.mfalvq(591);
                var hash = (seed % (ulong)ntuggf.mfalvq(592)).ToString(ntugge.mfalvn(117369)).GetHashCode();
                if ((hash.ToString() + ntugge.mfalvn(117349)).ToCharArray().ToArray().Count() < ntuggf.mfalvq(4)) return;
            }
            LicenseNoticeChain03.Run(seed, licenseKey, product);
        }
    }
}
