/*
 * Sixteenth link of the notice chain. The same modulo, XOR and hash test runs with this stage's
 * table entries, ending early or continuing to LicenseNoticeStage17.
 */
using System;
using System.Linq;
using System.Net.Http;

namespace Iron.Pdf.Extensions 
{
    internal static class LicenseNoticeStage16
    {
        internal static void Forward(ulong seed, string licenseKey, xyqnxb product)
        {
            seed %= (ulong)xyqoir.lriucv(789);
            if (seed < (ulong)xyqoir.lriucv(790))
            {
                if (seed % (ulong)xyqoir.lriucv(22) < (ulong)xyqoir.lriucv(50))
                    seed ^= (ulong)xyqoir.lriucv(791);

                // Runtimes that randomize string hashing can give this hash a different value in
                // each process, so the early exit below is not fixed by the seed alone.
                int hash = (seed % (ulong)xyqoir.lriucv(792)).ToString(xyqoiq.lriucs(137187)).GetHashCode();
                if ((hash.ToString() + xyqoiq.lriucs(137191)).ToArray().Count() < xyqoir.lriucv(5))
                    return;
            }
            LicenseNoticeStage17.Forward(seed, licenseKey, product);
        }
    }
}
