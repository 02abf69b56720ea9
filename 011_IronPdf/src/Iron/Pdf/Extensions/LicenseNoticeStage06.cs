/*
 * Sixth link of the notice chain. It applies its own modulus, threshold and XOR constants from
 * xyqoir.lriucv, then stops or passes the seed to LicenseNoticeStage07.
 */
using System;
using System.Linq;
using System.Net.Http;

namespace Iron.Pdf.Extensions 
{
    internal static class LicenseNoticeStage06
    {
        internal static void Forward(ulong seed, string licenseKey, xyqnxb product)
        {
            // A zero from the table would make this modulo throw DivideByZeroException. The notice
            // chain shows no catch around it.
            seed %= (ulong)xyqoir.lriucv(746);
            if (seed < (ulong)xyqoir.lriucv(747))
            {
                if (seed % (ulong)xyqoir.lriucv(748) < (ulong)xyqoir.lriucv(2))
                    seed ^= (ulong)xyqoir.lriucv(749);

                int hash = (seed % (ulong)xyqoir.lriucv(750)).ToString(xyqoiq.lriucs(141597)).GetHashCode();
                if ((hash.ToString() + xyqoiq.lriucs(141601)).ToArray().Count() < xyqoir.lriucv(5))
                    return;
            }
            LicenseNoticeStage07.Forward(seed, licenseKey, product);
        }
    }
}
