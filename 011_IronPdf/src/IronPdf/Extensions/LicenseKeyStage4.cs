/*
 * Shifts the seed by the current millisecond, joins it with key and context into one string and
 * compares that with a formatted seed. Once a comparison matches, keyAccepted stays set and every
 * later call returns a looked-up flag with result built from context; otherwise mumdrv.rdfrpu
 * decides.
 */
using System;
using System.Reflection;

namespace IronPdf.Extensions
{
    internal static class LicenseKeyStage4
    {
        /// <summary>
        /// Static, so one match holds for every later call in the process; nothing here resets it.
        /// </summary>
        internal static bool keyAccepted;

        internal static bool Check(ulong seed, string key, string context, Assembly assembly, out string result)
        {
            // Millisecond is 0 to 999, so a seed of 1000 checked at 250 ms becomes 1250; in the
            // default unchecked context the signed cast wraps rather than throws.
            long shifted = (long)seed + DateTime.Now.Millisecond;
            seed = (ulong)shifted;

            // Slots no index fills stay null, which string.Concat treats as empty; an index past
            // the array's end throws.
            string[] parts = new string[mumfwq.eyypbk(29)];
            parts[mumfwq.eyypbk(0)] = seed.ToString();
            parts[mumfwq.eyypbk(1)] = mumfwt.eyypbu("", 61042);
            parts[mumfwq.eyypbk(6)] = key;
            parts[mumfwq.eyypbk(7)] = context;
            parts[mumfwq.eyypbk(2)] = mumfwt.eyypbu("", 60493);
            string joined = string.Concat(parts);

            if (!keyAccepted)
            {
                keyAccepted = joined == seed.ToString(mumfwt.eyypbu("U", 62913));
            }

            if (!keyAccepted)
            {
                return mumdrv.rdfrpu(key, context, assembly, out result);
            }

            result = string.Concat(context, mumfwt.eyypbu("", 58407));
            return mumfwq.eyypbk(1) != 0;
        }
    }
}
