/*
 * Third result stage. It reduces, gates, may XOR, and then either returns a seed-based message or
 * defers to ResultGuard04 for both the return value and the message.
 */
using System;
using System.Linq;
namespace Iron.Pdf.Extensions
{
    internal static class ResultGuard03
    {
        internal static bool Evaluate(ulong seed, string key, mhdavw context, out string message)
        {
            seed %= (ulong)(long)mhdbjq.otxvib(591);
            if (seed < (ulong)(long)mhdbjq.otxvib(592))
            {
                if (seed % (ulong)(long)mhdbjq.otxvib(593) < (ulong)(long)mhdbjq.otxvib(25))
                {
                    seed ^= (ulong)mhdbjq.otxvib(594);
                }
                int hashCode = (seed % (ulong)(long)mhdbjq.otxvib(595)).ToString(mhdbjp.otxvhy(138156)).GetHashCode();
                // ToArray().Count() is the string's UTF-16 character count. It adds the hash
                // text's 1 to 11 characters to the suffix length.
                if (string.Concat(hashCode.ToString(), mhdbjp.otxvhy(138158)).ToArray().Count() < (int)(long)mhdbjq.otxvib(4))
                {
                    message = string.Format(mhdbjp.otxvhy(138151), seed);
                    message.Substring(mhdbjq.otxvib(1), message.Length - mhdbjq.otxvib(0));
                    return mhdbjq.otxvib(1) != 0;
                }
            }
            return ResultGuard04.Evaluate(seed, key, context, out message);
        }
    }
}
