/*
 * Fifth result stage. Key and context are not read here and are only forwarded to ResultGuard06,
 * together with the reduced seed.
 */
using System;
using System.Linq;
namespace Iron.Pdf.Extensions
{
    internal static class ResultGuard05
    {
        internal static bool Evaluate(ulong seed, string key, mhdavw context, out string message)
        {
            // The (ulong)(long) cast sign-extends first, so a negative table value such as -1
            // becomes 18446744073709551615 and the modulo leaves the seed unchanged.
            seed %= (ulong)(long)mhdbjq.otxvib(599);
            if (seed < (ulong)(long)mhdbjq.otxvib(600))
            {
                if (seed % (ulong)(long)mhdbjq.otxvib(408) < (ulong)(long)mhdbjq.otxvib(27))
                {
                    seed ^= (ulong)mhdbjq.otxvib(601);
                }
                int hashCode = (seed % (ulong)(long)mhdbjq.otxvib(447)).ToString(mhdbjp.otxvhy(138142)).GetHashCode();
                if (string.Concat(hashCode.ToString(), mhdbjp.otxvhy(138136)).ToArray().Count() < (int)(long)mhdbjq.otxvib(4))
                {
                    message = string.Format(mhdbjp.otxvhy(138128), seed);
                    message.Substring(mhdbjq.otxvib(1), message.Length - mhdbjq.otxvib(0));
                    return mhdbjq.otxvib(1) != 0;
                }
            }
            return ResultGuard06.Evaluate(seed, key, context, out message);
        }
    }
}
