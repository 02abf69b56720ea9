/*
 * Mixes the current millisecond into the seed and compares a combined string with a formatted
 * seed. A static flag latches the outcome, and otherwise the call goes to vmgejn.djwgcb.
 */
using System;

namespace Iron.Pdf.Extensions
{
    internal static class vmgecj
    {
        /// <summary>
        /// Static and shared by all calls in the process; once it is true, nothing here sets it
        /// back to false.
        /// </summary>
        internal static bool yeycnb = false;
        internal static bool yywowl(ulong seed, string text, vmgeaj options, out string message)
        {
            // DateTime.Now.Millisecond adds between 0 and 999, so the same input seed can give
            // different values from call to call.
            seed = seed + (ulong)DateTime.Now.Millisecond;
            string combined = seed.ToString() + string.Format(vmgelx.dkqlkl(166381), text, options);

            if (!yeycnb) yeycnb = combined == seed.ToString(vmgelx.dkqlkl(166282));
            if (yeycnb)
            {
                message = string.Format(vmgelx.dkqlkl(166292), options);
                message.Substring(vmgely.dkqlko(1), message.Length - vmgely.dkqlko(0));

                return vmgely.dkqlko(0) != 0;
            }
            // The seed is not passed on; only text and options reach vmgejn.djwgcb.
            return vmgejn.djwgcb(text, options, out message);
        }
    }
}
