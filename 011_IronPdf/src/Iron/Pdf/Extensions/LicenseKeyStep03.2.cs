/*
 * Reduces the seed, may XOR it and hashes its formatted digest. A short hash string sets message
 * from the seed and returns; otherwise LicenseKeyStep04 runs.
 */
using System;
using System.Linq;
using IronSoftware.Exceptions;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseKeyStep03
    {
        internal static bool Check(ulong seed, string licenseKey, gfagoc context, out string message)
        {
            seed = seed % (ulong)gfagyz.xvpskj(84);
            if (seed < (ulong)gfagyz.xvpskj(864))
            {

                if (seed % (ulong)gfagyz.xvpskj(111) < (ulong)gfagyz.xvpskj(10)) seed ^= (ulong)gfagyz.xvpskj(865);
                var digest = (seed % (ulong)gfagyz.xvpskj(866)).ToString(gfagyy.xvpskg(109795)).GetHashCode();
                if ((digest.ToString() + gfagyy.xvpskg(109816)).ToArray().Count() < gfagyz.xvpskj(4))
                {
                    // message is assigned on every path: here directly, or through the out
                    // argument of the next step.
                    message = String.Format(gfagyy.xvpskg(109808), seed);
                    message.Substring(gfagyz.xvpskj(1), message.Length - gfagyz.xvpskj(0));
                    return gfagyz.xvpskj(1) != 0;
                }
            }
            return LicenseKeyStep04.Check(seed, licenseKey, context, out message);
        }
    }
}
