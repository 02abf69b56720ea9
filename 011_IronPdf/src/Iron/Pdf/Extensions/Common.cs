/*
 * Holds two settable, process-wide static dictionaries keyed by string, one with integer-array
 * values and one with string values.
 */
using System.Collections.Generic;

namespace Iron.Pdf.Extensions
{
    internal static class Common
    {
        public static Dictionary<string, int[]> Sbox { get; set; }

        public static Dictionary<string, string> Rcon { get; set; }
    }
}
