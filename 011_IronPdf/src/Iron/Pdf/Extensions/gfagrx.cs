/*
 * iecypq opens the gate chain with the first reduce, optional XOR and digest test, then hands the
 * seed to LicenseGateStep02. The chain ends at LicenseGateStep24.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class gfagrx
    {
        internal static bool iecypq(ulong seed, string licenseKey, gfagoc context)
        {
            // The caller's seed is reduced before any test.
            seed = seed % (ulong)gfagyz.xvpskj(788);
            if (seed < (decimal)gfagyz.xvpskj(98))
            {
                if (seed % (ulong)gfagyz.xvpskj(376) < (ulong)gfagyz.xvpskj(103)) seed ^= (ulong)gfagyz.xvpskj(789);
                var digest = (seed % (ulong)gfagyz.xvpskj(790)).ToString(gfagyy.xvpskg(106550));
                if ((digest + gfagyy.xvpskg(106511)).ToArray().Count() < gfagyz.xvpskj(4)) return gfagyz.xvpskj(1) != 0;
            }
            return LicenseGateStep02.Check(seed, licenseKey, context);
        }
    }
}
