/*
 * One link of the gate chain: modulo, threshold, optional XOR and digest-length test, then
 * LicenseGateStep07. licenseKey and context pass through unread.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseGateStep06
    {
        internal static bool Check(ulong seed, string licenseKey, gfagoc context)
        {
            seed = seed % (ulong)gfagyz.xvpskj(803);
            if (seed < (decimal)gfagyz.xvpskj(99))
            {
                if (seed % (ulong)gfagyz.xvpskj(43) < (ulong)gfagyz.xvpskj(123)) seed ^= (ulong)gfagyz.xvpskj(804);
                // The digest is the seed reduced once more and formatted with a string from
                // gfagyy.xvpskg.
                var digest = (seed % (ulong)gfagyz.xvpskj(805)).ToString(gfagyy.xvpskg(106883));
                if ((digest + gfagyy.xvpskg(106911)).ToArray().Count() < gfagyz.xvpskj(4)) return gfagyz.xvpskj(1) != 0;
            }
            return LicenseGateStep07.Check(seed, licenseKey, context);
        }
    }
}
