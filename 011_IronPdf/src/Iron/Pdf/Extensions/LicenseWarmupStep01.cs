/*
 * First link of a warmup chain that reduces and may XOR the seed like the check steps, but tests
 * the length of a string hash and returns nothing.
 */
using System;
using System.Linq;
using Iron.Pdf.Extensions;


namespace Iron.Pdf.Extensions
{
    internal static class LicenseWarmupStep01
    {
        internal static void Advance(ulong seed, string licenseKey, cqmmge product)
        {
            seed %= (ulong)cqmmrb.pyvfvo(1135);
            if (seed < (ulong)cqmmrb.pyvfvo(1136))
            {
                if (seed % (ulong)cqmmrb.pyvfvo(18) < (ulong)cqmmrb.pyvfvo(39)) seed ^= (ulong)cqmmrb.pyvfvo(1137);
                // string.GetHashCode is randomized per process on .NET Core, so this hash, and
                // whether the method returns early, can change between runs.
                int hash = (seed % (ulong)cqmmrb.pyvfvo(1138)).ToString(cqmmra.pyvfvl(123845)).GetHashCode();
                if (((hash.ToString() + cqmmra.pyvfvl(123847)).ToArray()).Count() < cqmmrb.pyvfvo(5)) return;
            }
            LicenseWarmupStep02.Advance(seed, licenseKey, product);
        }
    }
}
