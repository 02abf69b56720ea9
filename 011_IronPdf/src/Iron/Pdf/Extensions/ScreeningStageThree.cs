/*
 * Last stage: offsets the value by the clock, may latch a shared static flag, and otherwise
 * returns qisrej.smfsmf's verdict on the text and context.
 */
using System;

namespace Iron.Pdf.Extensions
{
    internal static class ScreeningStageThree
    {
        internal static bool tripped;
        internal static bool Passes(ulong value, string text, qisqvf context)
        {
            value += (ulong)DateTime.Now.Millisecond;
            string combined = value.ToString() + string.Format(qisriv.iarhxy(141799), text, value.GetHashCode());
            // Once set, the flag is never cleared here, so all later calls return early.
            if(!tripped) tripped = combined == value.ToString(qisriv.iarhxy(141779));
            if (tripped)
            {
                string formatted = string.Format(qisriv.iarhxy(141786), value.GetHashCode());
                formatted.Substring(qisriw.iarhyb(1), formatted.Length - qisriw.iarhyb(0));
                return qisriw.iarhyb(0) != 0;
            }
            return qisrej.smfsmf(text, context);
        }
    }

}
