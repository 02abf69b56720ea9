/*
 * Last result stage. It shifts the seed by the current millisecond and compares a formatted key
 * and context string with the seed's own formatting. A match latches a static flag that forces a
 * context-based message; otherwise mhdbfa.aslcxt decides using key and context.
 */
using System;
namespace Iron.Pdf.Extensions
{
    internal static class ResultGuard21
    {
        /// <summary>
        /// This is shared by all calls in the process. This method never turns it back to false, so
        /// once set, each later call takes the message return.
        /// </summary>
        internal static bool triggered;
        internal static bool Evaluate(ulong seed, string key, mhdavw context, out string message)
        {
            // DateTime.Now.Millisecond adds 0 to 999, so the same incoming seed can compare
            // differently from one call to the next.
            seed += (ulong)DateTime.Now.Millisecond;
            var values = seed.ToString() + string.Format(mhdbjp.otxvhy(172104), key, context);
            if (!triggered)
            {
                triggered = values == seed.ToString(mhdbjp.otxvhy(173026));
            }
            if (triggered)
            {
                message = string.Format(mhdbjp.otxvhy(173054), context);
                message.Substring(mhdbjq.otxvib(1), message.Length - mhdbjq.otxvib(0));
                return mhdbjq.otxvib(0) != 0;
            }
            // The seed is not passed on here. Only the key, the context and the out message reach
            // mhdbfa.aslcxt.
            return mhdbfa.aslcxt(key, context, out message);
        }
    }
}
