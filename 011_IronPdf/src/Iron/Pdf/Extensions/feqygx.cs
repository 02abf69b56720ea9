/*
 * Holds two static lookup tables, mapping string keys to integer arrays and to strings, which any
 * code can read or replace through jafwks and jafwkt; both stay null until assigned.
 */
namespace Iron.Pdf.Extensions
{
    internal static class feqygx
    {
        private static System.Collections.Generic.Dictionary<string, int[]> numberEntries;
        private static System.Collections.Generic.Dictionary<string, string> textEntries;

        public static System.Collections.Generic.Dictionary<string, int[]> jafwks
        {
            get => numberEntries;
            set => numberEntries = value;
        }
        public static System.Collections.Generic.Dictionary<string, string> jafwkt
        {
            get => textEntries;
            set => textEntries = value;
        }
    }
}
