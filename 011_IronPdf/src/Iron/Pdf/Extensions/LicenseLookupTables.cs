/*
 * Holds two process-wide dictionaries, one from strings to integer arrays and one from strings to
 * strings. Each is exposed through a static property whose setter swaps in a whole new dictionary
 * rather than editing entries.
 */
using System.Collections.Generic;
using System.Dynamic;
using System.Net.Http;

namespace Iron.Pdf.Extensions
{
    internal static partial class LicenseLookupTables
    {
        /// <summary>
        /// Stays null until a caller assigns IntArrayMap, so readers must cope with a null
        /// dictionary.
        /// </summary>
        private static Dictionary<string, int[]> intArrayMap;

        public static Dictionary<string, int[]> IntArrayMap
        {
            get { return intArrayMap; }
            set { intArrayMap = value; }
        }

        private static Dictionary<string, string> stringMap;

        public static Dictionary<string, string> StringMap
        {
            get { return stringMap; }
            set { stringMap = value; }
        }
    }
}
