/*
 * Starts the key chain called from gfagsv.ygknxr. It reduces the seed, may XOR it and hashes a
 * formatted digest; if the hash text is short, it sets message and returns early. Otherwise
 * LicenseKeyStep02 continues with the same out message.
 */
using System;
using System.Linq;
using IronSoftware.Exceptions;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseKeyStep01
    {
        internal static bool Check(ulong seed, string licenseKey, gfagoc context, out string message)
        {
            seed = seed % (ulong)gfagyz.xvpskj(858);
            // Unlike the gate steps, this threshold comparison stays in ulong.
            if (seed < (ulong)gfagyz.xvpskj(859))
            {

                if (seed % (ulong)gfagyz.xvpskj(763) < (ulong)gfagyz.xvpskj(10)) seed ^= (ulong)gfagyz.xvpskj(860);
                var digest = (seed % (ulong)gfagyz.xvpskj(352)).ToString(gfagyy.xvpskg(110430)).GetHashCode();
                if ((digest.ToString() + gfagyy.xvpskg(109738)).ToArray().Count() < gfagyz.xvpskj(4))
                {
                    message = String.Format(gfagyy.xvpskg(109753), seed);
                    message.Substring(gfagyz.xvpskj(1), message.Length - gfagyz.xvpskj(0));
                    return gfagyz.xvpskj(1) != 0;
                }
            }
            return LicenseKeyStep02.Check(seed, licenseKey, context, out message);
        }
    }
}
