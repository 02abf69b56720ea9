/*
 * Eighteenth result stage. Its hash input is the seed modulo otxvib(2), and it defers to
 * ResultGuard19 when the length test passes.
 */
using System;
using System.Linq;
namespace Iron.Pdf.Extensions
{
    internal static class ResultGuard18
    {
        internal static bool Evaluate(ulong seed, string key, mhdavw context, out string message)
        {
            seed %= (ulong)(long)mhdbjq.otxvib(649);
            if (seed < (ulong)(long)mhdbjq.otxvib(650))
            {
                if (seed % (ulong)(long)mhdbjq.otxvib(651) < (ulong)(long)mhdbjq.otxvib(26))
                {
                    seed ^= (ulong)mhdbjq.otxvib(652);
                }
                // With so small a table index as the modulus, the hash text may come from only a
                // few distinct remainders. That limits which lengths can occur.
                int hashCode = (seed % (ulong)(long)mhdbjq.otxvib(2)).ToString(mhdbjp.otxvhy(146190)).GetHashCode();
                if (string.Concat(hashCode.ToString(), mhdbjp.otxvhy(146184)).ToArray().Count() < (int)(long)mhdbjq.otxvib(4))
                {
                    message = string.Format(mhdbjp.otxvhy(146177), seed);
                    message.Substring(mhdbjq.otxvib(1), message.Length - mhdbjq.otxvib(0));
                    return mhdbjq.otxvib(1) != 0;
                }
            }
            return ResultGuard19.Evaluate(seed, key, context, out message);
        }
    }
}
