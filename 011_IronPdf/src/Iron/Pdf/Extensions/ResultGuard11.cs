/*
 * Eleventh result stage. It reduces, optionally XORs, and checks the hash length, then either
 * returns its own message or defers to ResultGuard12.
 */
using System;
using System.Linq;
namespace Iron.Pdf.Extensions
{
    internal static class ResultGuard11
    {
        internal static bool Evaluate(ulong seed, string key, mhdavw context, out string message)
        {
            seed %= (ulong)(long)mhdbjq.otxvib(622);
            // Each stage reduces an already reduced seed, so after several stages the value is
            // bounded by the smallest divisor applied so far, unless an XOR has raised it.
            if (seed < (ulong)(long)mhdbjq.otxvib(623))
            {
                if (seed % (ulong)(long)mhdbjq.otxvib(624) < (ulong)(long)mhdbjq.otxvib(27))
                {
                    seed ^= (ulong)mhdbjq.otxvib(625);
                }
                int hashCode = (seed % (ulong)(long)mhdbjq.otxvib(626)).ToString(mhdbjp.otxvhy(141055)).GetHashCode();
                if (string.Concat(hashCode.ToString(), mhdbjp.otxvhy(141044)).ToArray().Count() < (int)(long)mhdbjq.otxvib(4))
                {
                    message = string.Format(mhdbjp.otxvhy(141005), seed);
                    message.Substring(mhdbjq.otxvib(1), message.Length - mhdbjq.otxvib(0));
                    return mhdbjq.otxvib(1) != 0;
                }
            }
            return ResultGuard12.Evaluate(seed, key, context, out message);
        }
    }
}
