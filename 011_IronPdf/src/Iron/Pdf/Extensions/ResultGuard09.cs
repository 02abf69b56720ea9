/*
 * Ninth result stage. It has the same structure as its neighbours and different table indices, and
 * its only way on is ResultGuard10.
 */
using System;
using System.Linq;
namespace Iron.Pdf.Extensions
{
    internal static class ResultGuard09
    {
        internal static bool Evaluate(ulong seed, string key, mhdavw context, out string message)
        {
            seed %= (ulong)(long)mhdbjq.otxvib(613);
            // The modulo above makes the seed smaller than otxvib(613). So only a threshold below
            // that divisor can send some seeds past the gate.
            if (seed < (ulong)(long)mhdbjq.otxvib(614))
            {
                if (seed % (ulong)(long)mhdbjq.otxvib(615) < (ulong)(long)mhdbjq.otxvib(31))
                {
                    seed ^= (ulong)mhdbjq.otxvib(616);
                }
                int hashCode = (seed % (ulong)(long)mhdbjq.otxvib(617)).ToString(mhdbjp.otxvhy(137869)).GetHashCode();
                if (string.Concat(hashCode.ToString(), mhdbjp.otxvhy(137861)).ToArray().Count() < (int)(long)mhdbjq.otxvib(4))
                {
                    message = string.Format(mhdbjp.otxvhy(137858), seed);
                    message.Substring(mhdbjq.otxvib(1), message.Length - mhdbjq.otxvib(0));
                    return mhdbjq.otxvib(1) != 0;
                }
            }
            return ResultGuard10.Evaluate(seed, key, context, out message);
        }
    }
}
