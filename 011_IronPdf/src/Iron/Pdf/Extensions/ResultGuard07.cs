/*
 * Seventh result stage. Whether the XOR branch fires depends on the seed modulo otxvib(608)
 * compared with otxvib(29), both evaluated after the first reduction.
 */
using System;
using System.Linq;
namespace Iron.Pdf.Extensions
{
    internal static class ResultGuard07
    {
        internal static bool Evaluate(ulong seed, string key, mhdavw context, out string message)
        {
            seed %= (ulong)(long)mhdbjq.otxvib(606);
            if (seed < (ulong)(long)mhdbjq.otxvib(607))
            {
                if (seed % (ulong)(long)mhdbjq.otxvib(608) < (ulong)(long)mhdbjq.otxvib(29))
                {
                    seed ^= (ulong)mhdbjq.otxvib(609);
                }
                int hashCode = (seed % (ulong)(long)mhdbjq.otxvib(292)).ToString(mhdbjp.otxvhy(138036)).GetHashCode();
                // The hash comes from formatted text, and string hash codes are not guaranteed
                // stable across runs. The same seed may therefore stop here in one run and not in
                // another.
                if (string.Concat(hashCode.ToString(), mhdbjp.otxvhy(138081)).ToArray().Count() < (int)(long)mhdbjq.otxvib(4))
                {
                    message = string.Format(mhdbjp.otxvhy(138110), seed);
                    message.Substring(mhdbjq.otxvib(1), message.Length - mhdbjq.otxvib(0));
                    return mhdbjq.otxvib(1) != 0;
                }
            }
            return ResultGuard08.Evaluate(seed, key, context, out message);
        }
    }
}
