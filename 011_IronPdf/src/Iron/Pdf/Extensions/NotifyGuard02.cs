/*
 * Second notify stage. It is the same as NotifyGuard01 but uses its own divisor, threshold and XOR
 * operand. A stage that returns here means NotifyGuard03 and mhdayb.gsihom are never called.
 */
using System;
using System.Linq;
namespace Iron.Pdf.Extensions
{
    internal static class NotifyGuard02
    {
        internal static void Evaluate(ulong seed, string key, mhdavw context)
        {
            seed %= (ulong)(long)mhdbjq.otxvib(667);
            if (seed < (ulong)(long)mhdbjq.otxvib(668))
            {
                if (seed % (ulong)(long)mhdbjq.otxvib(669) < (ulong)(long)mhdbjq.otxvib(29))
                {
                    // The XOR result is kept even when the length test passes, so NotifyGuard03
                    // receives the altered seed and not the reduced one.
                    seed ^= (ulong)mhdbjq.otxvib(670);
                }
                int hashCode = (seed % (ulong)(long)mhdbjq.otxvib(671)).ToString(mhdbjp.otxvhy(172869)).GetHashCode();
                if ((hashCode.ToString() + mhdbjp.otxvhy(172887)).ToArray().Count() < (int)(long)mhdbjq.otxvib(4))
                {
                    return;
                }
            }
            NotifyGuard03.Evaluate(seed, key, context);
        }
    }
}
