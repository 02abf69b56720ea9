/*
 * Fourteenth result stage. Its hash input uses otxvib(25), the same entry that serves as its XOR
 * threshold. It otherwise continues to ResultGuard15.
 */
using System;
using System.Linq;
namespace Iron.Pdf.Extensions
{
    internal static class ResultGuard14
    {
        internal static bool Evaluate(ulong seed, string key, mhdavw context, out string message)
        {
            seed %= (ulong)(long)mhdbjq.otxvib(635);
            if (seed < (ulong)(long)mhdbjq.otxvib(636))
            {
                // The XOR applies only to seeds whose remainder modulo otxvib(319) is below
                // otxvib(25). Other seeds reach the hash test unchanged.
                if (seed % (ulong)(long)mhdbjq.otxvib(319) < (ulong)(long)mhdbjq.otxvib(25))
                {
                    seed ^= (ulong)mhdbjq.otxvib(637);
                }
                int hashCode = (seed % (ulong)(long)mhdbjq.otxvib(25)).ToString(mhdbjp.otxvhy(139763)).GetHashCode();
                if (string.Concat(hashCode.ToString(), mhdbjp.otxvhy(139563)).ToArray().Count() < (int)(long)mhdbjq.otxvib(4))
                {
                    message = string.Format(mhdbjp.otxvhy(146408), seed);
                    message.Substring(mhdbjq.otxvib(1), message.Length - mhdbjq.otxvib(0));
                    return mhdbjq.otxvib(1) != 0;
                }
            }
            return ResultGuard15.Evaluate(seed, key, context, out message);
        }
    }
}
