/*
 * Sixth result stage. It keeps the chain's shape: reduce, gate, optional XOR, hash-length test,
 * then return or forward to ResultGuard07.
 */
using System;
using System.Linq;
namespace Iron.Pdf.Extensions
{
    internal static class ResultGuard06
    {
        internal static bool Evaluate(ulong seed, string key, mhdavw context, out string message)
        {
            seed %= (ulong)(long)mhdbjq.otxvib(602);
            if (seed < (ulong)(long)mhdbjq.otxvib(603))
            {
                if (seed % (ulong)(long)mhdbjq.otxvib(604) < (ulong)(long)mhdbjq.otxvib(5))
                {
                    // ResultGuard08 XORs with the same operand, otxvib(605). Changing that entry
                    // changes both stages.
                    seed ^= (ulong)mhdbjq.otxvib(605);
                }
                int hashCode = (seed % (ulong)(long)mhdbjq.otxvib(66)).ToString(mhdbjp.otxvhy(138208)).GetHashCode();
                if (string.Concat(hashCode.ToString(), mhdbjp.otxvhy(138180)).ToArray().Count() < (int)(long)mhdbjq.otxvib(4))
                {
                    message = string.Format(mhdbjp.otxvhy(138196), seed);
                    message.Substring(mhdbjq.otxvib(1), message.Length - mhdbjq.otxvib(0));
                    return mhdbjq.otxvib(1) != 0;
                }
            }
            return ResultGuard07.Evaluate(seed, key, context, out message);
        }
    }
}
