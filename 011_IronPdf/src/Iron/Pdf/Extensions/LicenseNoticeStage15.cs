/*
 * Fifteenth link of the notice chain. It reduces and possibly XORs the seed, then either returns
 * or passes the seed, key and product to LicenseNoticeStage16.
 */
using System;
using System.Linq;
using System.Net.Http;

namespace Iron.Pdf.Extensions 
{
    internal static class LicenseNoticeStage15
    {
        internal static void Forward(ulong seed, string licenseKey, xyqnxb product)
        {
            seed %= (ulong)xyqoir.lriucv(784);
            // Seeds that fail this bound bypass the XOR and hash checks and are forwarded
            // unchanged after the modulo.
            if (seed < (ulong)xyqoir.lriucv(785))
            {
                if (seed % (ulong)xyqoir.lriucv(786) < (ulong)xyqoir.lriucv(5))
                    seed ^= (ulong)xyqoir.lriucv(787);

                int hash = (seed % (ulong)xyqoir.lriucv(788)).ToString(xyqoiq.lriucs(137148)).GetHashCode();
                if ((hash.ToString() + xyqoiq.lriucs(137180)).ToArray().Count() < xyqoir.lriucv(5))
                    return;
            }
            LicenseNoticeStage16.Forward(seed, licenseKey, product);
        }
    }
}
