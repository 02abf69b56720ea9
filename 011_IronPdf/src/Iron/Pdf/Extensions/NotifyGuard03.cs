/*
 * Last notify stage. If it does not return early, it forwards to mhdayb.gsihom whatever seed the
 * three stages have left.
 */
using System;
using System.Linq;
namespace Iron.Pdf.Extensions
{
    internal static class NotifyGuard03
    {
        internal static void Evaluate(ulong seed, string key, mhdavw context)
        {
            seed %= (ulong)(long)mhdbjq.otxvib(672);
            if (seed < (ulong)(long)mhdbjq.otxvib(673))
            {
                if (seed % (ulong)(long)mhdbjq.otxvib(232) < (ulong)(long)mhdbjq.otxvib(26))
                {
                    seed ^= (ulong)mhdbjq.otxvib(674);
                }
                int hashCode = (seed % (ulong)(long)mhdbjq.otxvib(479)).ToString(mhdbjp.otxvhy(172716)).GetHashCode();
                if ((hashCode.ToString() + mhdbjp.otxvhy(172718)).ToArray().Count() < (int)(long)mhdbjq.otxvib(4))
                {
                    return;
                }
            }
            // Reached only when no NotifyGuard stage returned. By this point the seed has been
            // reduced three times and may have been XOR-ed.
            mhdayb.gsihom(seed, key, context);
        }
    }
}
