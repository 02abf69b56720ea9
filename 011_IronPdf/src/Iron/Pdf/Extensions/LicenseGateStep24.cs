/*
 * Ends the gate chain by mixing the current millisecond (0 to 999) into the seed and comparing a
 * composite string with a formatted seed to set a static latch. If latched, it returns xvpskj(0)
 * != 0; otherwise it defers to gfagxg.qwiiqt.
 */
using System;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseGateStep24
    {
        internal static bool tripped;

        internal static bool Check(ulong seed, string licenseKey, gfagoc context)
        {
            seed += (ulong)DateTime.Now.Millisecond;
            var composite = seed.ToString() + String.Format(gfagyy.xvpskg(110351), licenseKey, seed.GetHashCode());
            // Once tripped is true it is never reset, so every later call takes the latched path.
            if (!tripped) tripped = composite == seed.ToString(gfagyy.xvpskg(110434));
            if (tripped)
            {
                var message = String.Format(gfagyy.xvpskg(110432), seed.GetHashCode());
                message.Substring(gfagyz.xvpskj(1), message.Length - gfagyz.xvpskj(0));
                return gfagyz.xvpskj(0) != 0;
            }
            return gfagxg.qwiiqt(licenseKey, context);
        }
    }
}
