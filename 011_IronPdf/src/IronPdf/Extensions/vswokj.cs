/*
 * Salts `code` with the current millisecond and builds a string from fixed pieces, `licenseKey`
 * and `context`. It compares that string once against a formatted `code` and caches the outcome in
 * a static flag. While that flag is true, the method returns `vswqqf.ymnhmm(1) != 0` with a
 * message built from `context`; otherwise it delegates to `vswolk.umsglj`.
 */
using System;
using System.Linq;

namespace IronPdf.Extensions
{
    internal static class vswokj
    {
        /// <summary>
        /// This flag is set only while it is false, so after it becomes true nothing in this class
        /// clears it for the rest of the process.
        /// </summary>
        internal static bool dulkjg;

        internal static bool qtvydd(ulong code, string licenseKey, string context, System.Reflection.Assembly assembly, out string message)
        {
            // `DateTime.Now.Millisecond` adds 0 to 999, so the same input `code` can produce
            // different values on different calls.
            long salted = (long)code + DateTime.Now.Millisecond;
            code = (ulong)salted;
            // Array slots that are never assigned stay null, and `string.Concat` treats null
            // entries as empty strings.
            string[] parts = new string[vswqqf.ymnhmm(29)];
            parts[vswqqf.ymnhmm(0)] = code.ToString();
            parts[vswqqf.ymnhmm(1)] = vswqqi.ymnhmw("", 61360);
            parts[vswqqf.ymnhmm(6)] = licenseKey;
            parts[vswqqf.ymnhmm(7)] = context;
            parts[vswqqf.ymnhmm(2)] = vswqqi.ymnhmw("", 58369);
            string joined = string.Concat(parts);
            string candidate = joined;
            bool alreadySet = dulkjg;
            if (!alreadySet)
            {
                dulkjg = candidate == code.ToString(vswqqi.ymnhmw("", 58672));
            }
            if (dulkjg)
            {
                message = string.Concat(context, vswqqi.ymnhmw("", 59815));
                return vswqqf.ymnhmm(1) != 0;
            }
            // The incoming `code` is not passed here, only the key, context and assembly.
            return vswolk.umsglj(licenseKey, context, assembly, out message);
        }
    }
}
