/*
 * Holds two process-wide lookup tables keyed by string, one mapping to integer arrays and one to
 * text. Both start null and are read and replaced only through plain static properties.
 */
using System.Collections.Generic;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseLookup
    {
        private static Dictionary<string, int[]> integerEntries;
        private static Dictionary<string, string> textEntries;

        public static Dictionary<string, int[]> IntegerEntries
        {
            get => integerEntries;
            set => integerEntries = value;
        }

        public static Dictionary<string, string> TextEntries
        {
            get => textEntries;
            set => textEntries = value;
        }
    }
}
