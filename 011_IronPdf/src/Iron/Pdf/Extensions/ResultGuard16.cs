/*
 * Sixteenth result stage. It forwards seed, key and context to ResultGuard17 unless its
 * hash-length test ends the chain.
 */
using System;
using System.Linq;
namespace Iron.Pdf.Extensions
{
    internal static class ResultGuard16
    {
        internal static bool Evaluate(ulong seed, string key, mhdavw context, out string message)
        {
            seed %= (ulong)(long)mhdbjq.otxvib(642);
            // Seeds at or above otxvib(643) pass straight through. ResultGuard17 then receives
            // them reduced but never XOR-ed.
            if (seed < (ulong)(long)mhdbjq.otxvib(643))
            {
                if (seed % (ulong)(long)mhdbjq.otxvib(51) < (ulong)(long)mhdbjq.otxvib(25))
                {
                    seed ^= (ulong)mhdbjq.otxvib(644);
                }
                int hashCode = (seed % (ulong)(long)mhdbjq.otxvib(377)).ToString(mhdbjp.otxvhy(146370)).GetHashCode();
                if (string.Concat(hashCode.ToString(), mhdbjp.otxvhy(146396)).ToArray().Count() < (int)(long)mhdbjq.otxvib(4))
                {
                    message = string.Format(mhdbjp.otxvhy(146389), seed);
                    message.Substring(mhdbjq.otxvib(1), message.Length - mhdbjq.otxvib(0));
                    return mhdbjq.otxvib(1) != 0;
                }
            }
            return ResultGuard17.Evaluate(seed, key, context, out message);
        }
    }
}
