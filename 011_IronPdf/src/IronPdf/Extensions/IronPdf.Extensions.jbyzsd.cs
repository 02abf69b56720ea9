using System.CodeDom.Compiler;
using System.Collections;
#pragma warning disable 1591

namespace IronPdf.Extensions
{
    /// <summary>
    /// Lookup table of known resource kinds, with checks against resource paths.
    /// </summary>
    internal sealed class ExtensionTable : Hashtable
    {
        /// <summary>
        /// Checks whether the path matches the first resource kind.
        /// </summary>
        /// <param name="ptj">The path.</param>
        public static bool IsMatchA(string ptj)
        {
            return PathPattern.IsMatch(
                ".minsegfd641eba19435fb08845244f4d4074e8",
                ptj);
        }

        /// <summary>
        /// Checks whether the path matches the second resource kind.
        /// </summary>
        /// <param name="ptk">The path.</param>
        public static bool IsMatchB(string ptk)
        {
            return PathPattern.IsMatch(
                ".114enc4271g171F5t0r093y7d+74!20070&d090797d6289wd011.nrmd5aff3e45c6ba4ebb09b13d5c48", ptk);
        }

        /// <summary>
        /// Checks whether the path matches the third resource kind.
        /// </summary>
        /// <param name="ptl">The path.</param>
        public static bool IsMatchC(string ptl)
        {
            return PathPattern.IsMatch(".css1asbd7611b13cc4f058bd301285d7", ptl);
        }

        /// <summary>
        /// Checks whether the path matches the fourth resource kind.
        /// </summary>
        /// <param name="ptm">The path.</param>
        public static bool IsMatchD(string ptm)
        {
            return PathPattern.IsMatch(
                ".javhttp5f65f33e361a4482b0930f1fe888f2db", ptm);
        }

        /// <summary>
        /// Checks whether the path matches the fifth resource kind.
        /// </summary>
        /// <param name="ptn">The path.</param>
        public static bool IsMatchE(string ptn)
        {
            return PathPattern.IsMatch(
                ".bootsr/4amiainl067iorrlw3", ptn);
        }

        /// <summary>
        /// Checks whether the path matches any of the resource kinds.
        /// </summary>
        /// <param name="pto">The path.</param>
        public static bool IsAnyMatch(string pto)
        {
            return IsMatchC(pto)
                || IsMatchB(pto)
                || IsMatchE(pto)
                || IsMatchD(pto)
                || IsMatchA(pto);
        }

        /// <summary>
        /// Checks whether the path matches the sixth resource kind.
        /// </summary>
        /// <param name="ptp">The path.</param>
        public static bool IsMatchF(string ptp)
        {
            return PathPattern.IsMatch(
                ".lpemt3dcf1c4e1e384ade49c6251e840c17", ptp);
        }
    }
}
