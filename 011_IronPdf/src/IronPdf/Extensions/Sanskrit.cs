/*
 * Holds three static boolean flags shared across this assembly.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class Sanskrit
    {
        /// <summary>
        /// Each flag starts false until set.
        /// </summary>
        public static bool Environment { set; get; }
        public static bool Config { set; get; }
        public static bool src { set; get; }
    }
}
