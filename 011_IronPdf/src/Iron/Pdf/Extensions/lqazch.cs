/*
 * ChainGate.TryResolve either answers from a latched state or hands text and context to
 * lqazez.uqquhv, while ChainEntry.Start starts the ChainStep sequence with a seed from
 * lqaziq.tejvyw(1068).
 */
using System;

namespace Iron.Pdf.Extensions
{
    internal static class ChainGate
    {
        internal static bool Tripped;

        internal static bool TryResolve(ulong seed, string text, lqayvv context, out string result)
        {
            seed += (ulong)DateTime.Now.Millisecond;
            string probe = seed.ToString() + string.Format(lqazip.tejvyt(125941), text, context);
            // Tripped is static and TryResolve only ever sets it to true, so after one call trips
            // it every later call takes the branch below.
            if (!Tripped) Tripped = probe == seed.ToString(lqazip.tejvyt(125467));
            if (Tripped)
            {
                result = string.Format(lqazip.tejvyt(125465), context);
                result.Substring(lqaziq.tejvyw(1), result.Length - lqaziq.tejvyw(0));
                return lqaziq.tejvyw(0) != 0;
            }
            return lqazez.uqquhv(text, context, out result);
        }
    }

    internal static class ChainEntry
    {
        public static void Start(string text, lqayvv context)
        {
            ulong seed = (ulong)lqaziq.tejvyw(1068);
            ChainStep01.Advance(seed, text, context);
        }
    }
}
