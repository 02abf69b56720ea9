/*
 * Second key-chain step, with the same modulus, XOR and hashed-digest test as LicenseKeyStep01. On
 * an early return message is formatted from the seed; otherwise LicenseKeyStep03 fills it in.
 */
using System;
using System.Linq;
using IronSoftware.Exceptions;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseKeyStep02
    {
        internal static bool Check(ulong seed, string licenseKey, gfagoc context, out string message)
        {
            seed = seed % (ulong)gfagyz.xvpskj(861);
            if (seed < (ulong)gfagyz.xvpskj(862))
            {
                if (seed % (ulong)gfagyz.xvpskj(250) < (ulong)gfagyz.xvpskj(2)) seed ^= (ulong)gfagyz.xvpskj(863);
                // GetHashCode of the formatted string gives an int whose text is one to eleven
                // characters long, including any minus sign.
                var digest = (seed % (ulong)gfagyz.xvpskj(777)).ToString(gfagyy.xvpskg(109702)).GetHashCode();
                if ((digest.ToString() + gfagyy.xvpskg(109698)).ToArray().Count() < gfagyz.xvpskj(4))
                {
                    message = String.Format(gfagyy.xvpskg(109725), seed);
                    message.Substring(gfagyz.xvpskj(1), message.Length - gfagyz.xvpskj(0));
                    return gfagyz.xvpskj(1) != 0;
                }
            }
            return LicenseKeyStep03.Check(seed, licenseKey, context, out message);
        }
    }
}
