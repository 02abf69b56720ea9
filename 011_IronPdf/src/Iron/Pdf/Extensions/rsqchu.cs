/*
 * Holds two lookups used when searching for configuration: a fixed list of names that rsqcht tries
 * as files, and a mapping from the format enum to a file extension.
 */
using System.Collections.Generic;

namespace Iron.Pdf.Extensions
{
    internal static class rsqchu
    {
        public static List<string> uqqbdn => knownFiles;
        private static readonly List<string> knownFiles = new List<string>
        {
            ".ironpdf.", ".ironxl.", ".ironocr", ".ironbarcode."
        };

        public static class svjqgr
        {
            /// <summary>
            /// Gives "config" for sycuih and "json" for sycuii, the same strings as the constants
            /// below, and null for any other value.
            /// </summary>
            public static string evqrby(rsqchv format)
            {
                switch (format)
                {
                    case rsqchv.sycuih:
                        return "config";
                    case rsqchv.sycuii:
                        return "json";
                }
                return null;
            }

            public const string wyubim = "config";

            public const string wyubin = "json";
        }
    }
}
