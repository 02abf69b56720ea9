/*
 * Twenty-fourth link of the notice chain. The seed is narrowed and possibly XORed, and it is
 * passed to LicenseNoticeStage25 unless the hashed text is short enough to stop.
 */
using System;
using System.Linq;
using System.Net.Http;

namespace Iron.Pdf.Extensions 
{
    internal static class LicenseNoticeStage24
    {
        internal static void Forward(ulong seed, string licenseKey, xyqnxb product)
        {
            // After this modulo the seed is smaller than the table value, so any later growth in
            // the seed comes from the XOR alone.
            seed %= (ulong)xyqoir.lriucv(822);
            if (seed < (ulong)xyqoir.lriucv(823))
            {
                if (seed % (ulong)xyqoir.lriucv(824) < (ulong)xyqoir.lriucv(19))
                    seed ^= (ulong)xyqoir.lriucv(825);

                int hash = (seed % (ulong)xyqoir.lriucv(357)).ToString(xyqoiq.lriucs(136693)).GetHashCode();
                if ((hash.ToString() + xyqoiq.lriucs(136459)).ToArray().Count() < xyqoir.lriucv(5))
                    return;
            }
            LicenseNoticeStage25.Forward(seed, licenseKey, product);
        }
    }
}
