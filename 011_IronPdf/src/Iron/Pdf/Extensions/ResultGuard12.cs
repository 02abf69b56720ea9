/*
 * Twelfth result stage. When the length test fails, it sets the message and returns. Otherwise
 * ResultGuard13 decides both outputs.
 */
using System;
using System.Linq;
namespace Iron.Pdf.Extensions
{
    internal static class ResultGuard12
    {
        internal static bool Evaluate(ulong seed, string key, mhdavw context, out string message)
        {
            seed %= (ulong)(long)mhdbjq.otxvib(627);
            if (seed < (ulong)(long)mhdbjq.otxvib(628))
            {
                if (seed % (ulong)(long)mhdbjq.otxvib(629) < (ulong)(long)mhdbjq.otxvib(31))
                {
                    seed ^= (ulong)mhdbjq.otxvib(630);
                }
                // The hash input is the seed modulo otxvib(463), rendered with the format from
                // otxvhy(141020). Two seeds with the same remainder give the same text.
                int hashCode = (seed % (ulong)(long)mhdbjq.otxvib(463)).ToString(mhdbjp.otxvhy(141020)).GetHashCode();
                if (string.Concat(hashCode.ToString(), mhdbjp.otxvhy(140843)).ToArray().Count() < (int)(long)mhdbjq.otxvib(4))
                {
                    message = string.Format(mhdbjp.otxvhy(140832), seed);
                    message.Substring(mhdbjq.otxvib(1), message.Length - mhdbjq.otxvib(0));
                    return mhdbjq.otxvib(1) != 0;
                }
            }
            return ResultGuard13.Evaluate(seed, key, context, out message);
        }
    }
}
