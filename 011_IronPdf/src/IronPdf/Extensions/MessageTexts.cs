/*
 * Maps codes and keys to display text. GetDescription turns each listed tmkwbi code into its own
 * stored string. FormatMessage picks a format string by key and fills in the supplied arguments.
 */
namespace IronPdf.Extensions
{
    internal static class MessageTexts
    {
        /// <summary>
        /// Each listed code has its own case. Any other value, including a number cast to tmkwbi
        /// that matches no case, falls to the default and yields an empty string rather than
        /// throwing.
        /// </summary>
        public static string GetDescription(tmkwbi code)
        {
            switch (code)
            {
                case tmkwbi.eloomz:
                    return tmkwoh.acrifb(tmlesr.cilcds(108359), tmless.cilcdv(1807));
                case tmkwbi.eloona:
                    return tmkwoh.acrifb(tmlesr.cilcds(108394), tmless.cilcdv(1808));
                case tmkwbi.eloonb:
                    return tmkwoh.acrifb(tmlesr.cilcds(108330), tmless.cilcdv(1809));
                case tmkwbi.eloonc:
                    return tmkwoh.acrifb(tmlesr.cilcds(107768), tmless.cilcdv(1810));
                case tmkwbi.eloone:
                    return tmkwoh.acrifb(tmlesr.cilcds(107703), tmless.cilcdv(1811));
                case tmkwbi.eloond:
                    return tmkwoh.acrifb(tmlesr.cilcds(107639), tmless.cilcdv(1812));
                case tmkwbi.eloong:
                    return tmkwoh.acrifb(tmlesr.cilcds(107529), tmless.cilcdv(1813));
                case tmkwbi.eloonh:
                    return tmkwoh.acrifb(tmlesr.cilcds(108027), tmless.cilcdv(1814));
                case tmkwbi.elooni:
                    return tmkwoh.acrifb(tmlesr.cilcds(107954), tmless.cilcdv(1815));
                case tmkwbi.eloonj:
                    return tmkwoh.acrifb(tmlesr.cilcds(107854), tmless.cilcdv(1816));
                case tmkwbi.eloonk:
                    return tmkwoh.acrifb(tmlesr.cilcds(107809), tmless.cilcdv(1817));
                case tmkwbi.eloonl:
                    return tmkwoh.acrifb(tmlesr.cilcds(105107), tmless.cilcdv(1151));
                case tmkwbi.eloonf:
                    return tmkwoh.acrifb(tmlesr.cilcds(105037), tmless.cilcdv(1818));
                case tmkwbi.eloonm:
                    return tmkwoh.acrifb(tmlesr.cilcds(104968), tmless.cilcdv(1819));
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Only two keys are recognised, and the == comparison on strings is ordinal and
        /// case-sensitive, so a key differing only in case is treated as unknown.
        /// </summary>
        public static string FormatMessage(string key, params object[] args)
        {
            string format = null;
            if (key == tmkwoh.acrifb(tmlesr.cilcds(105367), tmless.cilcdv(1820)))
                format = tmkwoh.acrifb(tmlesr.cilcds(105222), tmless.cilcdv(1822));
            else if (key == tmkwoh.acrifb(tmlesr.cilcds(105300), tmless.cilcdv(1821)))
                format = tmkwoh.acrifb(tmlesr.cilcds(104953), tmless.cilcdv(1823));
            // An unknown or null key leaves format null, and the early empty return keeps
            // string.Format from being called with a null format, which would throw.
            if (format == null)
                return string.Empty;
            // string.Format throws FormatException when the chosen format refers to more
            // placeholders than args supplies.
            return string.Format(format, args);
        }
    }
}
