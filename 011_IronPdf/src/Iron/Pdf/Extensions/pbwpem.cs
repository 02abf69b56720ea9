/*
 * Holds two process-wide maps, string to integer array and string to string, exposed through
 * settable static properties; nothing here fills them.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using IronSoftware;
using IronSoftware.Licenses.Properties;

namespace Iron.Pdf.Extensions
{
    internal static class pbwpem
    {
        private static Dictionary<string, int[]> codeMap;

        public static Dictionary<string, int[]> ppuhrs { get => codeMap; set => codeMap = value; }
        private static Dictionary<string, string> textMap;

        public static Dictionary<string, string> ppuhrt { get => textMap; set => textMap = value; }

    }
}
