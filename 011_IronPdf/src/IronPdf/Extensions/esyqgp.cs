/*
 * Serves esyqbt lookups by esyqei key from static dictionaries; the private constructor keeps the
 * class from being instantiated.
 */
using IronPdf.Extensions;

namespace IronPdf.Extensions
{
    internal sealed class esyqgp
    {
        private esyqgp()
        {
        }

        /// <summary>
        /// A stored value of another type raises InvalidCastException.
        /// </summary>
        public static esyqbt ikvfyd(esyqei key)
        {
            return (esyqbt)esyqgp.qpqhtv[key];
        }

        internal static readonly System.Collections.IDictionary qpqhtu;

        internal static readonly System.Collections.IDictionary qpqhtv;

        internal static readonly System.Collections.IDictionary qpqhtw;
    }
}
