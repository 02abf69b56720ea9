/*
 * Eighth result stage. It reuses otxvib(605) as its XOR operand and otherwise forwards to
 * ResultGuard09.
 */
using System;
using System.Linq;
namespace Iron.Pdf.Extensions
{
    internal static class ResultGuard08
    {
        internal static bool Evaluate(ulong seed, string key, mhdavw context, out string message)
        {
            seed %= (ulong)(long)mhdbjq.otxvib(610);
            if (seed < (ulong)(long)mhdbjq.otxvib(611))
            {
                if (seed % (ulong)(long)mhdbjq.otxvib(612) < (ulong)(long)mhdbjq.otxvib(26))
                {
                    seed ^= (ulong)mhdbjq.otxvib(605);
                }
                int hashCode = (seed % (ulong)(long)mhdbjq.otxvib(310)).ToString(mhdbjp.otxvhy(138057)).GetHashCode();
                // When the combined text is long enough, no message is set here. The out parameter
                // is then filled by ResultGuard09 further down the chain.
                if (string.Concat(hashCode.ToString(), mhdbjp.otxvhy(138051)).ToArray().Count() < (int)(long)mhdbjq.otxvib(4))
                {
                    message = string.Format(mhdbjp.otxvhy(137902), seed);
                    message.Substring(mhdbjq.otxvib(1), message.Length - mhdbjq.otxvib(0));
                    return mhdbjq.otxvib(1) != 0;
                }
            }
            return ResultGuard09.Evaluate(seed, key, context, out message);
        }
    }
}
