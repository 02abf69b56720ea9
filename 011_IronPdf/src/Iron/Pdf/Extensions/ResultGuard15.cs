/*
 * Fifteenth result stage. It performs the same reduce, gate, XOR and length check, and then either
 * ends with a message or hands off to ResultGuard16.
 */
using System;
using System.Linq;
namespace Iron.Pdf.Extensions
{
    internal static class ResultGuard15
    {
        internal static bool Evaluate(ulong seed, string key, mhdavw context, out string message)
        {
            seed %= (ulong)(long)mhdbjq.otxvib(638);
            if (seed < (ulong)(long)mhdbjq.otxvib(639))
            {
                if (seed % (ulong)(long)mhdbjq.otxvib(640) < (ulong)(long)mhdbjq.otxvib(31))
                {
                    seed ^= (ulong)mhdbjq.otxvib(641);
                }
                int hashCode = (seed % (ulong)(long)mhdbjq.otxvib(472)).ToString(mhdbjp.otxvhy(146427)).GetHashCode();
                if (string.Concat(hashCode.ToString(), mhdbjp.otxvhy(146421)).ToArray().Count() < (int)(long)mhdbjq.otxvib(4))
                {
                    // The message is produced from a format string read through
                    // mhdbjp.otxvhy(146418), with the seed as its only argument.
                    message = string.Format(mhdbjp.otxvhy(146418), seed);
                    message.Substring(mhdbjq.otxvib(1), message.Length - mhdbjq.otxvib(0));
                    return mhdbjq.otxvib(1) != 0;
                }
            }
            return ResultGuard16.Evaluate(seed, key, context, out message);
        }
    }
}
