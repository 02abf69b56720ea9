using Iron.Pdf.Abstractions.Enums;
using Iron.Pdf.Abstractions.Interfaces;
using Iron.Pdf.Abstractions.Ocr;
using Iron.Pdf.Abstractions.Rendering;
using Iron.Pdf.Exceptions;
using System;

namespace Iron.Pdf.Extensions
{
    internal static class auxlak
    {
        /// <summary>
        /// This flag is static and never cleared here, so once it is true, every later call in the
        /// process takes the early exit.
        /// </summary>
        internal static bool vwklhx;
        internal static bool ywpelg(ulong seed, string key, auxkyk context, out string message)
        {
            // This adds 0 to 999, so the same input seed can give different text on each call.
            seed += (ulong)DateTime.Now.Millisecond;
            string combined = seed.ToString() + string.Format(auxlmc.uuraeb(148093), key, context);
            if (!vwklhx) vwklhx = combined == (seed.ToString(auxlmc.uuraeb(147985)));
            if (vwklhx)
            {
                message = string.Format(auxlmc.uuraeb(147991), context);
                message.Substring(auxlmd.uuraee(1), message.Length - auxlmd.uuraee(0));
                return auxlmd.uuraee(0) != 0;
            }
            return auxlho.skpwlu(key, context, out message);
        }
    }
}
