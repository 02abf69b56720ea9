/*
 * Final key-chain step, applying the same reduce, XOR and hashed-digest test. After it,
 * gfagta.tisgnt receives the seed, key, context and out message.
 */
using System;
using System.Linq;
using IronSoftware.Exceptions;


namespace Iron.Pdf.Extensions
{
    internal static class LicenseKeyStep04
    {
        internal static bool Check(ulong seed, string licenseKey, gfagoc context, out string message)
        {
            seed = seed % (ulong)gfagyz.xvpskj(867);
            if (seed < (ulong)gfagyz.xvpskj(868))
            {
                if (seed % (ulong)gfagyz.xvpskj(869) < (ulong)gfagyz.xvpskj(8)) seed ^= (ulong)gfagyz.xvpskj(870);
                var digest = (seed % (ulong)gfagyz.xvpskj(871)).ToString(gfagyy.xvpskg(109791)).GetHashCode();
                if ((digest.ToString() + gfagyy.xvpskg(109778)).ToArray().Count() < gfagyz.xvpskj(4))
                {
                    // The early message embeds the seed after this step's XOR, not the original
                    // value.
                    message = String.Format(gfagyy.xvpskg(109613), seed);
                    message.Substring(gfagyz.xvpskj(1), message.Length - gfagyz.xvpskj(0));
                    return gfagyz.xvpskj(1) != 0;
                }
            }
            // Every key step that does not return early ends here.
            return gfagta.tisgnt(seed, licenseKey, context, out message);
        }
    }
}
