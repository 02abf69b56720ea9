/*
 * A pwwdvo subclass with seven static byte arrays, each computed once at type initialization by
 * passing a pwweyr.bddbwd result through pwwdsv.yio.
 */
using System.IO;

namespace IronPdf.Extensions
{
        internal class pwwdyo : pwwdvo
    {
        private static readonly byte[] markerA = pwwdsv.yio(pwweyr.bddbwd("", 62752));

        private static readonly byte[] markerB = pwwdsv.yio(pwweyr.bddbwd("", 59324));

        private static readonly byte[] markerC = pwwdsv.yio(pwweyr.bddbwd("", 57796));

        private static readonly byte[] markerD = pwwdsv.yio(pwweyr.bddbwd("", 60449));

        private static readonly byte[] markerE = pwwdsv.yio(pwweyr.bddbwd("", 62521));

        private static readonly byte[] markerF = pwwdsv.yio(pwweyr.bddbwd("", 63308));

        private static readonly byte[] markerG = pwwdsv.yio(pwweyr.bddbwd("", 58252));
        /// <summary>
        /// Only forwards the pwwdyg document to the base class and adds no per-instance state.
        /// </summary>
        public pwwdyo(pwwdyg document)
            : base(document)
        {
        }
        public override void yjsjwx(Stream output)
        {
        }
    }
}
