/*
 * Twentieth result stage and the last with this shape. It hands off to ResultGuard21, which does
 * not forward the seed any further.
 */
using System;
using System.Linq;
namespace Iron.Pdf.Extensions
{
    internal static class ResultGuard20
    {
        internal static bool Evaluate(ulong seed, string key, mhdavw context, out string message)
        {
            seed %= (ulong)(long)mhdbjq.otxvib(658);
            if (seed < (ulong)(long)mhdbjq.otxvib(659))
            {
                if (seed % (ulong)(long)mhdbjq.otxvib(660) < (ulong)(long)mhdbjq.otxvib(30))
                {
                    seed ^= (ulong)mhdbjq.otxvib(661);
                }
                int hashCode = (seed % (ulong)(long)mhdbjq.otxvib(662)).ToString(mhdbjp.otxvhy(172087)).GetHashCode();
                if (string.Concat(hashCode.ToString(), mhdbjp.otxvhy(172034)).ToArray().Count() < (int)(long)mhdbjq.otxvib(4))
                {
                    message = string.Format(mhdbjp.otxvhy(172059), seed);
                    message.Substring(mhdbjq.otxvib(1), message.Length - mhdbjq.otxvib(0));
                    return mhdbjq.otxvib(1) != 0;
                }
            }
            // ResultGuard21 takes over both the bool result and the message from here, so any seed
            // reaching it has passed every earlier stage.
            return ResultGuard21.Evaluate(seed, key, context, out message);
        }
    }
}
