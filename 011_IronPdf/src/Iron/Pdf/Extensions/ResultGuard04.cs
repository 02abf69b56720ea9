/*
 * Fourth result stage. It applies its own modulus, threshold and XOR, and then either answers
 * itself or lets ResultGuard05 answer.
 */
using System;
using System.Linq;
namespace Iron.Pdf.Extensions
{
    internal static class ResultGuard04
    {
        internal static bool Evaluate(ulong seed, string key, mhdavw context, out string message)
        {
            seed %= (ulong)(long)mhdbjq.otxvib(596);
            if (seed < (ulong)(long)mhdbjq.otxvib(597))
            {
                if (seed % (ulong)(long)mhdbjq.otxvib(398) < (ulong)(long)mhdbjq.otxvib(26))
                {
                    seed ^= (ulong)mhdbjq.otxvib(598);
                }
                int hashCode = (seed % (ulong)(long)mhdbjq.otxvib(32)).ToString(mhdbjp.otxvhy(138167)).GetHashCode();
                if (string.Concat(hashCode.ToString(), mhdbjp.otxvhy(138161)).ToArray().Count() < (int)(long)mhdbjq.otxvib(4))
                {
                    message = string.Format(mhdbjp.otxvhy(138126), seed);
                    message.Substring(mhdbjq.otxvib(1), message.Length - mhdbjq.otxvib(0));
                    // The returned bool is whatever mhdbjq.otxvib(1) != 0 gives, not a value
                    // computed from the seed or the key.
                    return mhdbjq.otxvib(1) != 0;
                }
            }
            return ResultGuard05.Evaluate(seed, key, context, out message);
        }
    }
}
