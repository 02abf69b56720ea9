/*
 * Second result stage. It uses the same gate, XOR and hash-length test with its own constants, and
 * otherwise passes everything to ResultGuard03.
 */
using System;
using System.Linq;
namespace Iron.Pdf.Extensions
{
    internal static class ResultGuard02
    {
        internal static bool Evaluate(ulong seed, string key, mhdavw context, out string message)
        {
            seed %= (ulong)(long)mhdbjq.otxvib(587);
            // Seeds at or above this threshold skip the XOR and the hash test and go straight on,
            // still reduced by the modulo above.
            if (seed < (ulong)(long)mhdbjq.otxvib(588))
            {
                if (seed % (ulong)(long)mhdbjq.otxvib(589) < (ulong)(long)mhdbjq.otxvib(27))
                {
                    seed ^= (ulong)mhdbjq.otxvib(590);
                }
                int hashCode = (seed % (ulong)(long)mhdbjq.otxvib(31)).ToString(mhdbjp.otxvhy(137290)).GetHashCode();
                if (string.Concat(hashCode.ToString(), mhdbjp.otxvhy(137284)).ToArray().Count() < (int)(long)mhdbjq.otxvib(4))
                {
                    message = string.Format(mhdbjp.otxvhy(137309), seed);
                    message.Substring(mhdbjq.otxvib(1), message.Length - mhdbjq.otxvib(0));
                    return mhdbjq.otxvib(1) != 0;
                }
            }
            return ResultGuard03.Evaluate(seed, key, context, out message);
        }
    }
}
