/*
 * Two process-wide tables keyed by string, one mapping to integer arrays and one to text; both
 * stay null until assigned.
 */
using System.Collections.Generic;

namespace Iron.Pdf.Extensions
{
    internal static class mgvkgl
    {
        private static Dictionary<string, int[]> indexTable;
        private static Dictionary<string, string> textTable;
        public static Dictionary<string, int[]> ihhqpt { get => indexTable; set => indexTable = value; }
        public static Dictionary<string, string> ihhqpu { get => textTable; set => textTable = value; }
    }
}
