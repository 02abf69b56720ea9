/*
 * Tenth result stage. Its XOR operand is otxvib(235), an index outside the run used by the nearby
 * stages. It otherwise forwards to ResultGuard11.
 */
using System;
using System.Linq;
namespace Iron.Pdf.Extensions
{
    internal static class ResultGuard10
    {
        internal static bool Evaluate(ulong seed, string key, mhdavw context, out string message)
        {
            seed %= (ulong)(long)mhdbjq.otxvib(618);
            if (seed < (ulong)(long)mhdbjq.otxvib(619))
            {
                if (seed % (ulong)(long)mhdbjq.otxvib(620) < (ulong)(long)mhdbjq.otxvib(25))
                {
                    // XOR can raise the seed again above the threshold just tested. Later stages
                    // reduce it modulo their own divisors.
                    seed ^= (ulong)mhdbjq.otxvib(235);
                }
                int hashCode = (seed % (ulong)(long)mhdbjq.otxvib(621)).ToString(mhdbjp.otxvhy(137965)).GetHashCode();
                if (string.Concat(hashCode.ToString(), mhdbjp.otxvhy(137957)).ToArray().Count() < (int)(long)mhdbjq.otxvib(4))
                {
                    message = string.Format(mhdbjp.otxvhy(137954), seed);
                    message.Substring(mhdbjq.otxvib(1), message.Length - mhdbjq.otxvib(0));
                    return mhdbjq.otxvib(1) != 0;
                }
            }
            return ResultGuard11.Evaluate(seed, key, context, out message);
        }
    }
}
