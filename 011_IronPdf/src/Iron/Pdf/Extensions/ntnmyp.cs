/*
 * Holds two process-wide dictionaries behind static read/write properties; nothing here
 * initializes them, so they stay null until assigned.
 */
using System.Collections.Generic;

namespace Iron.Pdf.Extensions
{
    internal static class ntnmyp
    {
        private static Dictionary<string, int[]> jxpihi;
        private static Dictionary<string, string> jxpihj;

        public static Dictionary<string, int[]> pdhhqu
        {
            get { return jxpihi; }
            set { jxpihi = value; }
        }

        public static Dictionary<string, string> pdhhqv
        {
            get { return jxpihj; }
            set { jxpihj = value; }
        }
    }
}
