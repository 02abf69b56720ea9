/*
 * kgjiil starts the notice chain. It runs the same narrow, XOR, hash and length test as the
 * numbered stages and, unless it stops early, passes the seed to LicenseNoticeStage02. It returns
 * nothing.
 */
using System;
using System.Linq;
using System.Net.Http;

namespace Iron.Pdf.Extensions 
{
    internal static class xyqnzu
    {
        internal static void kgjiil(ulong seed, string licenseKey, xyqnxb product)
        {
            seed %= (ulong)xyqoir.lriucv(729);
            if (seed < (ulong)xyqoir.lriucv(730))
            {
                if (seed % (ulong)xyqoir.lriucv(731) < (ulong)xyqoir.lriucv(50))
                    seed ^= (ulong)xyqoir.lriucv(732);

                int hash = (seed % (ulong)xyqoir.lriucv(269)).ToString(xyqoiq.lriucs(141946)).GetHashCode();
                // Count of the char array equals the length of the hash text plus the suffix. A
                // short result ends the notice chain before any numbered stage runs.
                if ((hash.ToString() + xyqoiq.lriucs(141698)).ToArray().Count() < xyqoir.lriucv(5))
                    return;
            }
            LicenseNoticeStage02.Forward(seed, licenseKey, product);
        }
    }
}
