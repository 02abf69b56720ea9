/*
 * Nineteenth result stage. It reduces, gates, may XOR, and returns a seed-based message, or else
 * forwards to ResultGuard20.
 */
using System;
using System.Linq;
namespace Iron.Pdf.Extensions
{
    internal static class ResultGuard19
    {
        internal static bool Evaluate(ulong seed, string key, mhdavw context, out string message)
        {
            seed %= (ulong)(long)mhdbjq.otxvib(653);
            if (seed < (ulong)(long)mhdbjq.otxvib(654))
            {
                // The XOR decision uses the seed after this stage's own modulo, not the seed this
                // stage received.
                if (seed % (ulong)(long)mhdbjq.otxvib(655) < (ulong)(long)mhdbjq.otxvib(28))
                {
                    seed ^= (ulong)mhdbjq.otxvib(656);
                }
                int hashCode = (seed % (ulong)(long)mhdbjq.otxvib(657)).ToString(mhdbjp.otxvhy(172485)).GetHashCode();
                if (string.Concat(hashCode.ToString(), mhdbjp.otxvhy(172268)).ToArray().Count() < (int)(long)mhdbjq.otxvib(4))
                {
                    message = string.Format(mhdbjp.otxvhy(172241), seed);
                    message.Substring(mhdbjq.otxvib(1), message.Length - mhdbjq.otxvib(0));
                    return mhdbjq.otxvib(1) != 0;
                }
            }
            return ResultGuard20.Evaluate(seed, key, context, out message);
        }
    }
}
