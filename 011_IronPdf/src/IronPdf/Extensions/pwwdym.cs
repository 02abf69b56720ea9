/*
 * Holds six integer settings and one boolean flag for a pwwdvo subclass. Each integer is exposed
 * through a same-named overload pair: the parameterless form returns the field and the int form
 * overwrites it. Starting values come from pwweyq.fcnweh and pwwehw.afearc when an instance is
 * created. The static byte arrays are built once per type from pwweyr.bddbwd results passed
 * through pwwdsv.yio.
 */
using System.IO;

namespace IronPdf.Extensions
{
        internal class pwwdym : pwwdvo
    {
        /// <summary>
        /// Static readonly, so each array is computed once when the type initializes and is shared
        /// by every instance.
        /// </summary>
        private static readonly byte[] markerA = pwwdsv.yio(pwweyr.bddbwd("", 62353));
        private static readonly byte[] markerB = pwwdsv.yio(pwweyr.bddbwd("", 58274));
        private static readonly byte[] markerC = pwwdsv.yio(pwweyr.bddbwd("", 58414));
        private static readonly byte[] markerD = pwwdsv.yio(pwweyr.bddbwd("", 58331));
        private static readonly byte[] markerE = pwwdsv.yio(pwweyr.bddbwd("", 62415));
        private static readonly byte[] markerF = pwwdsv.yio(pwweyr.bddbwd("", 60484));
        private static readonly byte[] markerG = pwwdsv.yio(pwweyr.bddbwd("", 62473));
        private static readonly byte[] markerH = pwwdsv.yio(pwweyr.bddbwd("", 58289));
        private static readonly byte[] markerI = pwwdsv.yio(pwweyr.bddbwd("", 57674));
        private static readonly byte[] markerJ = pwwdsv.yio(pwweyr.bddbwd("", 60504));
        private static readonly byte[] markerK = pwwdsv.yio(pwweyr.bddbwd("", 55996));
        private static readonly byte[] markerL = pwwdsv.yio(pwweyr.bddbwd("", 59299));
        private static readonly byte[] markerM = pwwdsv.yio(pwweyr.bddbwd("", 61621));

        /// <summary>
        /// True exactly when pwwehw.afearc(77) returns a nonzero value.
        /// </summary>
        private bool landscape = pwwehw.afearc(77) != 0;

        /// <summary>
        /// firstMargin and fourthMargin start from the same fcnweh argument, 182, and secondMargin
        /// and thirdMargin both start from 1322.
        /// </summary>
        private int firstMargin = pwweyq.fcnweh(182);

        private int secondMargin = pwweyq.fcnweh(1322);

        private int thirdMargin = pwweyq.fcnweh(1322);

        private int fourthMargin = pwweyq.fcnweh(182);

        private int pageHeight = pwweyq.fcnweh(1327);

        private int pageWidth = pwweyq.fcnweh(1328);

        public pwwdym(pwwdyg document)
            : base(document)
        {
        }

        /// <summary>
        /// Compares rnicuq first and gpdvht only when kvxwwb reports the rnicuq values as matching.
        /// When they don't match, the result is fcnweh(0) tested against zero. A null argument
        /// throws on the first field access.
        /// </summary>
        private static bool HasSameSize(pwwdub first, pwwdub second)
        {
            int result;
            if (pwwdrp.kvxwwb(first.rnicuq, second.rnicuq))
            {
                result = 0;
            }
            else
            {
                result = 1;
            }
            if (result==0)
            {
                return pwwdrp.kvxwwb(first.gpdvht, second.gpdvht);
            }
            return pwweyq.fcnweh(0)!=0;
        }

        public int uapfap()
        {
            return firstMargin;
        }

        public int uapfaq()
        {
            return secondMargin;
        }

        public int uapfar()
        {
            return thirdMargin;
        }

        public int uapfas()
        {
            return fourthMargin;
        }

        public int uapfat()
        {
            return pageHeight;
        }

        public int uapfau()
        {
            return pageWidth;
        }

        /// <summary>
        /// Every setter stores the value as given with no range check, so zero or negative values
        /// are kept.
        /// </summary>
        public void uapfap(int value)
        {
            firstMargin = value;
        }

        public void uapfaq(int value)
        {
            secondMargin = value;
        }

        public void uapfar(int value)
        {
            thirdMargin = value;
        }

        public void uapfas(int value)
        {
            fourthMargin = value;
        }

        public void uapfat(int value)
        {
            pageHeight = value;
        }

        public void uapfau(int value)
        {
            pageWidth = value;
        }

        public override void yjsjwx(Stream output)
        {
        }
    }

}
