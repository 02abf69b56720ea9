/*
 * Holds two process-wide lookup tables keyed by string, one mapping to integer arrays and one to
 * strings; both stay null until assigned through the setters.
 */
using System.Collections.Generic;
namespace Iron.Pdf.Extensions
{
    internal static class ProductSpecifics
    {
        private static Dictionary<string, int[]> productCodes;
        private static Dictionary<string, string> productNames;
        public static Dictionary<string, int[]> ProductCodes
        {
            get => productCodes;
            set => productCodes = value;
        }

        public static Dictionary<string, string> ProductNames
        {
            get => productNames;
            set => productNames = value;
        }
    }
}
