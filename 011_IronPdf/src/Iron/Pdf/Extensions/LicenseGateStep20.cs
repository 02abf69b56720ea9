/*
 * Reduces seed with its own modulus and threshold and may XOR it and return early after a
 * digest-length test. It then calls LicenseGateStep21.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseGateStep20
    {
        internal static bool Check(ulong seed, string licenseKey, gfagoc context)
        {
            seed = seed % (ulong)gfagyz.xvpskj(845);
            if (seed < (decimal)gfagyz.xvpskj(35))
            {
                // Each step reads its XOR constant at its own xvpskj index.
                if (seed % (ulong)gfagyz.xvpskj(172) < (ulong)gfagyz.xvpskj(112)) seed ^= (ulong)gfagyz.xvpskj(846);
                var digest = (seed % (ulong)gfagyz.xvpskj(847)).ToString(gfagyy.xvpskg(110494));
                if ((digest + gfagyy.xvpskg(110490)).ToArray().Count() < gfagyz.xvpskj(4)) return gfagyz.xvpskj(1) != 0;
            }
            return LicenseGateStep21.Check(seed, licenseKey, context);
        }
    }
}
