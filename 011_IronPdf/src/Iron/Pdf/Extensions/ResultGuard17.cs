/*
 * Seventeenth result stage. It has the same shape as the other stages and continues to
 * ResultGuard18.
 */
using System;
using System.Linq;
namespace Iron.Pdf.Extensions
{
    internal static class ResultGuard17
    {
        internal static bool Evaluate(ulong seed, string key, mhdavw context, out string message)
        {
            seed %= (ulong)(long)mhdbjq.otxvib(645);
            if (seed < (ulong)(long)mhdbjq.otxvib(646))
            {
                if (seed % (ulong)(long)mhdbjq.otxvib(283) < (ulong)(long)mhdbjq.otxvib(31))
                {
                    seed ^= (ulong)mhdbjq.otxvib(647);
                }
                // Only the remainder modulo otxvib(648) reaches the hash, so the high bits of the
                // seed have no effect on this test.
                int hashCode = (seed % (ulong)(long)mhdbjq.otxvib(648)).ToString(mhdbjp.otxvhy(146212)).GetHashCode();
                if (string.Concat(hashCode.ToString(), mhdbjp.otxvhy(146214)).ToArray().Count() < (int)(long)mhdbjq.otxvib(4))
                {
                    message = string.Format(mhdbjp.otxvhy(146239), seed);
                    message.Substring(mhdbjq.otxvib(1), message.Length - mhdbjq.otxvib(0));
                    return mhdbjq.otxvib(1) != 0;
                }
            }
            return ResultGuard18.Evaluate(seed, key, context, out message);
        }
    }
}
