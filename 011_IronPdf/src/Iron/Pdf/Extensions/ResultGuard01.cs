/*
 * First of the ResultGuard01 to ResultGuard21 stages. Each stage reduces the seed modulo its own
 * divisor. It may then end with a message formatted from the seed, or else forward seed, key and
 * context to the next stage. The out message therefore comes from whichever stage returns.
 */
using System;
using System.Linq;
namespace Iron.Pdf.Extensions
{
    internal static class ResultGuard01
    {
        internal static bool Evaluate(ulong seed, string key, mhdavw context, out string message)
        {
            // After this the seed is below the divisor. A divisor of zero would throw
            // DivideByZeroException.
            seed %= (ulong)(long)mhdbjq.otxvib(582);
            if (seed < (ulong)(long)mhdbjq.otxvib(583))
            {
                if (seed % (ulong)(long)mhdbjq.otxvib(584) < (ulong)(long)mhdbjq.otxvib(27))
                {
                    seed ^= (ulong)mhdbjq.otxvib(585);
                }
                int hashCode = (seed % (ulong)(long)mhdbjq.otxvib(586)).ToString(mhdbjp.otxvhy(137312)).GetHashCode();
                if (string.Concat(hashCode.ToString(), mhdbjp.otxvhy(137314)).ToArray().Count() < (int)(long)mhdbjq.otxvib(4))
                {
                    // The seed inserted here is the value after the optional XOR, so the text
                    // carries the exact number that stopped the chain.
                    message = string.Format(mhdbjp.otxvhy(137339), seed);
                    message.Substring(mhdbjq.otxvib(1), message.Length - mhdbjq.otxvib(0));
                    return mhdbjq.otxvib(1) != 0;
                }
            }
            return ResultGuard02.Evaluate(seed, key, context, out message);
        }
    }
}
