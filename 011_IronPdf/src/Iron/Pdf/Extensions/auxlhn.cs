using System;
namespace Iron.Pdf.Extensions
{
    internal static class auxlhn
    {
        /// <summary>
        /// Static and never reset in this class: once set true, every later call to nfcpll returns
        /// early without reaching auxlho.
        /// </summary>
        internal static bool matched;

        internal static bool nfcpll(ulong value, string text, auxkyk context)
        {
            // Adds the current millisecond, 0 to 999, so the same input can give different strings
            // on different calls.
            value += (ulong) DateTime.Now.Millisecond;
            string combined = value.ToString() +
                              string.Format(auxlmc.uuraeb(0x2704C), text, value.GetHashCode());
            if (!matched)
                matched = combined == value.ToString(auxlmc.uuraeb(0x27010));
            if (matched)
            {
                string formatted = string.Format(auxlmc.uuraeb(0x27014), value.GetHashCode());
                formatted.Substring(auxlmd.uuraee(1), formatted.Length - auxlmd.uuraee(0));
                return auxlmd.uuraee(0) != 0;
            }

            return auxlho.skpwlx(text, context);
        }
    }
}
