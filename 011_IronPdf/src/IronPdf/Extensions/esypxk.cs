/*
 * Builds regular expressions from plain text. hyrhql escapes the text, rewrites the escaped form
 * with two replacements and wraps the result between a fixed prefix and suffix. Both constructors
 * pass their pattern through hyrhql before Regex compiles it. hyrhqm and hyrhqn are standalone
 * helpers.
 */
using System.Text.RegularExpressions;

namespace IronPdf.Extensions
{
    /// <summary>
    /// This class is used internally by IronPdf and is not intended for general use.
    /// </summary>
    internal sealed class esypxk : Regex
    {
        public static string hyrhql(string text)
        {
            // The replacements run after Regex.Escape, so they match the escaped form of the text,
            // not the raw input; a null text makes Regex.Escape throw.
            return esyqgv.jnswvf(esyylf.vnctqi(102700), esyylg.vnctql(1868)) + Regex.Escape(text).Replace(esyqgv.jnswvf(esyylf.vnctqi(104145), esyylg.vnctql(1869)), esyqgv.jnswvf(esyylf.vnctqi(104152), esyylg.vnctql(1870))).Replace(esyqgv.jnswvf(esyylf.vnctqi(104135), esyylg.vnctql(229)), esyqgv.jnswvf(esyylf.vnctqi(104142), esyylg.vnctql(1871))) + esyqgv.jnswvf(esyylf.vnctqi(104138), esyylg.vnctql(1872));
        }

        public static bool hyrhqm(string value)
        {
            // True only when value contains none of the listed characters, so an empty value
            // yields true.
            return value.IndexOfAny(esyqgv.jnswvf(esyylf.vnctqi(104177), esyylg.vnctql(1873)).ToCharArray()) == -1;
        }

        public esypxk(string pattern) : base(hyrhql(pattern))
        {
        }

        public esypxk(string pattern, RegexOptions options) : base(hyrhql(pattern), options)
        {
        }

        internal static int hyrhqn(int value)
        {
            // For example, 139 returns -9, and any unlisted value such as 0 returns -1.
            switch (value)
            {
                case 133:
                    return -17;
                case 139:
                    return -9;
                case 140:
                    return -22;
                case 141:
                    return -26;
                case 156:
                    return -19;
                default:
                    return -1;
            }
        }
    }
}
