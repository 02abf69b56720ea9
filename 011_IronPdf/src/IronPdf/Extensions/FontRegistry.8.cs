/*
 * Keeps one shared registry that maps string keys to rtmain values, and builds those keys by
 * appending a fixed separator and up to two suffix strings to a family name.
 */
using System.Collections.Generic;
using PdfSharp.Drawing;

namespace IronPdf.Extensions
{
    sealed class FontRegistry
    {
        private readonly Dictionary<string, rtmain> families = new Dictionary<string, rtmain>();

        FontRegistry()
        {
        }

        internal static FontRegistry Instance => instance;

        /// <summary>
        /// Each flag is true when the style, masked by a value from rtmaky.gyximn, exceeds
        /// gyximn(0) compared as unsigned.
        /// </summary>
        static string BuildKey(string familyName, int style)
        {
            return BuildKey(familyName, ((uint)(style & rtmaky.gyximn(2)) > (uint)rtmaky.gyximn(0)), ((uint)(style & rtmaky.gyximn(5)) > (uint)rtmaky.gyximn(0)));
        }

        static string BuildKey(string familyName, bool firstFlag, bool secondFlag)
        {
            // A false flag adds an empty string, so keys keep the suffixes in flag order.
            return familyName + rtmakz.ynaqsc("", 60332) + (firstFlag ? rtmakz.ynaqsc("", 58933) : string.Empty) + (secondFlag ? rtmakz.ynaqsc("", 59043) : string.Empty);
        }

        /// <summary>
        /// Created once at type initialization; Instance only reads it.
        /// </summary>
        internal static FontRegistry instance = new FontRegistry();
    }
}
