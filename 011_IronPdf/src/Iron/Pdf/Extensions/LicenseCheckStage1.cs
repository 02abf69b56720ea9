/*
 * First link of a four-stage check chain. It narrows the seed with constants read from
 * xyqoir.lriucv, and a short formatted remainder can end the chain with a looked-up result.
 * Otherwise the narrowed seed, key and product go on to LicenseCheckStage2.
 */
using System;
using System.Linq;
using System.Net.Http;

namespace Iron.Pdf.Extensions 
{
    internal static class LicenseCheckStage1
    {
        internal static bool Check(ulong seed, string licenseKey, xyqnxb product)
        {
            seed %= (ulong)xyqoir.lriucv(835);
            // Casting a ulong to decimal loses nothing, so this is a plain numeric comparison of
            // the seed with the table value.
            if ((decimal)seed < new decimal(xyqoir.lriucv(77))){
                if (seed % (ulong)xyqoir.lriucv(407) < (ulong)xyqoir.lriucv(149))
                    seed ^= (ulong)xyqoir.lriucv(836);
                string text = (seed % (ulong)xyqoir.lriucv(837)).ToString(xyqoiq.lriucs(136356));
                if (Enumerable.Count(Enumerable.ToArray(text + xyqoiq.lriucs(136362))) < xyqoir.lriucv(5))
                    return xyqoir.lriucv(1) != 0;
            }
            return LicenseCheckStage2.Check(seed, licenseKey, product);
        }
    }
}
