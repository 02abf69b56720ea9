/*
 * Eighteenth link of the notice chain. It applies this stage's constants and forwards the
 * resulting seed to LicenseNoticeStage19 unless the length check returns first.
 */
using System;
using System.Linq;
using System.Net.Http;

namespace Iron.Pdf.Extensions 
{
    internal static class LicenseNoticeStage18
    {
        internal static void Forward(ulong seed, string licenseKey, xyqnxb product)
        {
            // If the table gave zero here, this modulo would throw DivideByZeroException, and the
            // exception would propagate out of the chain.
            seed %= (ulong)xyqoir.lriucv(797);
            if (seed < (ulong)xyqoir.lriucv(798))
            {
                if (seed % (ulong)xyqoir.lriucv(127) < (ulong)xyqoir.lriucv(144))
                    seed ^= (ulong)xyqoir.lriucv(799);

                int hash = (seed % (ulong)xyqoir.lriucv(800)).ToString(xyqoiq.lriucs(137005)).GetHashCode();
                if ((hash.ToString() + xyqoiq.lriucs(137020)).ToArray().Count() < xyqoir.lriucv(5))
                    return;
            }
            LicenseNoticeStage19.Forward(seed, licenseKey, product);
        }
    }
}
