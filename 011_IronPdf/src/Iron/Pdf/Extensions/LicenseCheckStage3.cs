/*
 * Third link of the check chain. It takes the incoming seed modulo another table value, may XOR
 * it, and then either returns a looked-up result or calls LicenseCheckStage4.
 */
using System;
using System.Linq;
using System.Net.Http;

namespace Iron.Pdf.Extensions 
{
    internal static class LicenseCheckStage3
    {
        internal static bool Check(ulong seed, string licenseKey, xyqnxb product)
        {
            seed %= (ulong)xyqoir.lriucv(841);
            if ((decimal)seed < new decimal(xyqoir.lriucv(178))){
                if (seed % (ulong)xyqoir.lriucv(147) < (ulong)xyqoir.lriucv(32))
                    seed ^= (ulong)xyqoir.lriucv(842);
                string text = (seed % (ulong)xyqoir.lriucv(843)).ToString(xyqoiq.lriucs(136426));
                // ToArray followed by Count gives the string length in chars, so this compares the
                // length of the formatted remainder plus a suffix against a table value.
                if (Enumerable.Count(Enumerable.ToArray(text + xyqoiq.lriucs(136197))) < xyqoir.lriucv(5))
                    return xyqoir.lriucv(1) != 0;
            }
            return LicenseCheckStage4.Check(seed, licenseKey, product);
        }
    }
}
