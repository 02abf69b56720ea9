/*
 * Shifts the seed by the current clock's millisecond and builds a string from it, value, name and
 * two table strings. It latches a static flag when that string equals a formatted form of the
 * seed. Once the flag is set it answers true-or-table directly with a message built from name;
 * otherwise it goes on to dqutcf.yheczb.
 */
using System.Reflection;
using System.Runtime.CompilerServices;

namespace IronPdf.Extensions
{
    using System;
    using System.Linq;
    internal static class dqusym
    {
        /// <summary>
        /// Static and never reset here, so once set true every later call in the process skips
        /// dqutcf.yheczb.
        /// </summary>
        internal static bool lwrdxk;
        internal static bool pcgmys(ulong seed, string value, string name, System.Reflection.Assembly assembly, out string message)
        {
            // Millisecond ranges from 0 to 999, so the same seed can give different strings across
            // calls.
            long shifted = (long)seed + System.DateTime.Now.Millisecond;
            seed = (ulong)shifted;
            // The table length must exceed every index written below. Slots left unfilled stay
            // null, and string.Concat treats them as empty.
            string[] parts = new string[dquyjj.rdaihh(26)];
            parts[dquyjj.rdaihh(0)] = seed.ToString();
            parts[dquyjj.rdaihh(1)] = dquyji.rdaihe(434218);
            parts[dquyjj.rdaihh(2)] = value;
            parts[dquyjj.rdaihh(3)] = name;
            parts[dquyjj.rdaihh(13)] = dquyji.rdaihe(434216);
            string combined = string.Concat(parts);
            if (!lwrdxk)
            {
                lwrdxk = combined == seed.ToString(dquyji.rdaihe(434209));
            }

            if (!lwrdxk)
            {
                return dqutcf.yheczb(value, name, assembly, out message);
            }

            message = string.Concat(name, dquyji.rdaihe(434215));
            return dquyjj.rdaihh(1) != 0;
        }
    }
}
