/*
 * Thirteenth result stage. Its gate and XOR constants are its own, and it passes the seed on to
 * ResultGuard14.
 */
using System;
using System.Linq;
namespace Iron.Pdf.Extensions
{
    internal static class ResultGuard13
    {
        internal static bool Evaluate(ulong seed, string key, mhdavw context, out string message)
        {
            seed %= (ulong)(long)mhdbjq.otxvib(631);
            if (seed < (ulong)(long)mhdbjq.otxvib(632))
            {
                if (seed % (ulong)(long)mhdbjq.otxvib(633) < (ulong)(long)mhdbjq.otxvib(31))
                {
                    seed ^= (ulong)mhdbjq.otxvib(634);
                }
                int hashCode = (seed % (ulong)(long)mhdbjq.otxvib(474)).ToString(mhdbjp.otxvhy(140874)).GetHashCode();
                // Adding the fixed suffix shifts the count by the same amount for every seed. Only
                // the hash text's length varies between calls.
                if (string.Concat(hashCode.ToString(), mhdbjp.otxvhy(139695)).ToArray().Count() < (int)(long)mhdbjq.otxvib(4))
                {
                    message = string.Format(mhdbjp.otxvhy(139650), seed);
                    message.Substring(mhdbjq.otxvib(1), message.Length - mhdbjq.otxvib(0));
                    return mhdbjq.otxvib(1) != 0;
                }
            }
            return ResultGuard14.Evaluate(seed, key, context, out message);
        }
    }
}
