/*
 * Second warmup link, reducing and maybe altering the seed before calling LicenseWarmupStep03.
 */
using System;
using System.Linq;
using Iron.Pdf.Extensions;


namespace Iron.Pdf.Extensions
{
    internal static class LicenseWarmupStep02
    {
        internal static void Advance(ulong seed, string licenseKey, cqmmge product)
        {
            seed %= (ulong)cqmmrb.pyvfvo(1139);
            if (seed < (ulong)cqmmrb.pyvfvo(1140))
            {
                if (seed % (ulong)cqmmrb.pyvfvo(1141) < (ulong)cqmmrb.pyvfvo(97)) seed ^= (ulong)cqmmrb.pyvfvo(1142);
                int hash = (seed % (ulong)cqmmrb.pyvfvo(1143)).ToString(cqmmra.pyvfvl(123854)).GetHashCode();
                // The int hash may format with a minus sign, so a negative hash adds one character
                // to the length being tested.
                if (((hash.ToString() + cqmmra.pyvfvl(123810)).ToArray()).Count() < cqmmrb.pyvfvo(5)) return;
            }
            LicenseWarmupStep03.Advance(seed, licenseKey, product);
        }
    }
}
