/*
 * First stage of the void notify chain. It reduces the seed and, in some cases, ends the chain
 * silently. Otherwise it hands the seed, key and context to NotifyGuard02.
 */
using System;
using System.Linq;
namespace Iron.Pdf.Extensions
{
    internal static class NotifyGuard01
    {
        internal static void Evaluate(ulong seed, string key, mhdavw context)
        {
            seed %= (ulong)(long)mhdbjq.otxvib(664);
            if (seed < (ulong)(long)mhdbjq.otxvib(665))
            {
                if (seed % (ulong)(long)mhdbjq.otxvib(532) < (ulong)(long)mhdbjq.otxvib(2))
                {
                    seed ^= (ulong)mhdbjq.otxvib(666);
                }
                int hashCode = (seed % (ulong)(long)mhdbjq.otxvib(445)).ToString(mhdbjp.otxvhy(172827)).GetHashCode();
                // An int prints as 1 to 11 characters, for example "-2147483648" has 11. So this
                // length test, made on the hash text plus the suffix, decides whether anything
                // further runs.
                if ((hashCode.ToString() + mhdbjp.otxvhy(172823)).ToArray().Count() < (int)(long)mhdbjq.otxvib(4))
                {
                    return;
                }
            }
            NotifyGuard02.Evaluate(seed, key, context);
        }
    }
}
