/*
 * Holds a page's width, height, landscape flag and four margins as integers, and writes them to a
 * stream as byte tokens, each followed by an encoded number. iyxins turns a xmuxoh size into these
 * fields. It first tries a set of known sizes, as given and then turned via fbwffn, and scales the
 * raw dimensions only when none match. The paired getters and setters reach each field directly.
 * iyxinu emits every field in a fixed order, so setters must run before it to affect the output.
 */
using System.IO;
namespace IronPdf.Extensions
{
    internal sealed class xmuxss : xmuxpu, xmuxps, xmuxpr, xmuxnu
    {
        public xmuxss(xmuxsm context)
            : base(context) { }
        /// <summary>
        /// Compares size against nine fixed xmuxoe sizes in turn. On the first hit it loads that
        /// entry's width and height from the xmuzqi table, sets isLandscape to the rotated argument
        /// and returns the match flag, so earlier entries take priority over later ones.
        /// </summary>
        private bool TryMatchStandardSize(xmuxoh size, bool rotated)
        {
            if (rotated)
            {
                // Only the local parameter is reassigned via fbwffn, so the caller's variable is
                // untouched; all nine comparisons then run against the turned size.
                size = size.fbwffn();
            }
            if (SizesEqual(size, xmuxoe.lhdvsj))
            {
                pageWidth = xmuzqi.dmgoao(5515);
                pageHeight = xmuzqi.dmgoao(5516);
                isLandscape = rotated;
                return xmuzqi.dmgoao(1) != 0;
            }
            if (SizesEqual(size, xmuxoe.lhdvsk))
            {
                pageWidth = xmuzqi.dmgoao(5517);
                pageHeight = xmuzqi.dmgoao(5513);
                isLandscape = rotated;
                return xmuzqi.dmgoao(1) != 0;
            }
            if (SizesEqual(size, xmuxoe.lhdvsl))
            {
                pageWidth = xmuzqi.dmgoao(5518);
                pageHeight = xmuzqi.dmgoao(5517);
                isLandscape = rotated;
                return xmuzqi.dmgoao(1) != 0;
            }
            if (SizesEqual(size, xmuxoe.lhdvsm))
            {
                pageWidth = xmuzqi.dmgoao(5519);
                pageHeight = xmuzqi.dmgoao(5520);
                isLandscape = rotated;
                return xmuzqi.dmgoao(1) != 0;
            }
            if (SizesEqual(size, xmuxoe.lhdvta))
            {
                pageWidth = xmuzqi.dmgoao(2060);
                pageHeight = xmuzqi.dmgoao(5521);
                isLandscape = rotated;
                return xmuzqi.dmgoao(1) != 0;
            }
            if (SizesEqual(size, xmuxoe.lhdvtb))
            {
                pageWidth = xmuzqi.dmgoao(5522);
                pageHeight = xmuzqi.dmgoao(5523);
                isLandscape = rotated;
                return xmuzqi.dmgoao(1) != 0;
            }
            if (SizesEqual(size, xmuxoe.lhdvtn))
            {
                pageWidth = xmuzqi.dmgoao(5524);
                pageHeight = xmuzqi.dmgoao(5525);
                isLandscape = rotated;
                return xmuzqi.dmgoao(1) != 0;
            }
            if (SizesEqual(size, xmuxoe.lhdvtv))
            {
                pageWidth = xmuzqi.dmgoao(1840);
                pageHeight = xmuzqi.dmgoao(5526);
                isLandscape = rotated;
                return xmuzqi.dmgoao(1) != 0;
            }
            if (SizesEqual(size, xmuxoe.lhdvtu))
            {
                pageWidth = xmuzqi.dmgoao(5527);
                pageHeight = xmuzqi.dmgoao(5528);
                isLandscape = rotated;
                return xmuzqi.dmgoao(1) != 0;
            }
            // With no direct hit, an unrotated call retries once with rotated set, which turns the
            // size and, on a hit, marks the page landscape. A rotated call stops here, which keeps
            // the recursion to a single level.
            if (rotated || !TryMatchStandardSize(size, xmuzqi.dmgoao(1) != 0))
            {
                return xmuzqi.dmgoao(0) != 0;
            }
            // The retry stored the known size's upright width and height, but the caller's size is
            // that size turned, so the two are exchanged to match it.
            var swap = pageWidth;
            pageWidth = pageHeight;
            pageHeight = swap;
            return xmuzqi.dmgoao(1) != 0;
        }
        /// <summary>
        /// Two sizes are equal only when both ttfjrm and ttfjre pass xmuxlv.yfmsql; ttfjrm is
        /// checked first, and a mismatch there skips the ttfjre check.
        /// </summary>
        private static bool SizesEqual(xmuxoh first, xmuxoh second)
        {
            if (!xmuxlv.yfmsql(first.ttfjrm, second.ttfjrm))
            {
                return xmuzqi.dmgoao(0) != 0;
            }
            return xmuxlv.yfmsql(first.ttfjre, second.ttfjre);
        }
        /// <summary>
        /// iyxinh to iyxink return the four margins in field order, then iyxinl returns the height
        /// and iyxinm the width.
        /// </summary>
        public int iyxinh()
        {
            return firstMargin;
        }
        public int iyxini()
        {
            return secondMargin;
        }
        public int iyxinj()
        {
            return thirdMargin;
        }
        public int iyxink()
        {
            return fourthMargin;
        }
        public int iyxinl()
        {
            return pageHeight;
        }
        public int iyxinm()
        {
            return pageWidth;
        }
        /// <summary>
        /// The setters mirror the getters: iyxinn to iyxinq set the margins, iyxinr the height and
        /// iyxint the width. None of them touches isLandscape, so a manual width and height can
        /// disagree with the orientation token.
        /// </summary>
        public void iyxinn(int value)
        {
            firstMargin = value;
        }
        public void iyxino(int value)
        {
            secondMargin = value;
        }
        public void iyxinp(int value)
        {
            thirdMargin = value;
        }
        public void iyxinq(int value)
        {
            fourthMargin = value;
        }
        public void iyxinr(int value)
        {
            pageHeight = value;
        }
        /// <summary>
        /// A match against the known sizes, upright or turned, wins over scaling and overwrites any
        /// width or height set earlier through the setters.
        /// </summary>
        public void iyxins(xmuxoh size)
        {
            if (TryMatchStandardSize(size, xmuzqi.dmgoao(0) != 0))
            {
                return;
            }
            // Otherwise ttfjre becomes the height and ttfjrm the width, each multiplied by the
            // xmuzqi.dmgoar factor and truncated toward zero by the int cast, so a product of 2.9
            // becomes 2. Landscape is inferred only from width exceeding height, so a square size
            // stays portrait.
            pageHeight = (int)(size.ttfjre * xmuzqi.dmgoar(94));
            pageWidth = (int)(size.ttfjrm * xmuzqi.dmgoar(94));
            isLandscape = pageWidth > pageHeight;
        }
        public void iyxint(int value)
        {
            pageWidth = value;
        }
        /// <summary>
        /// This override writes nothing; the stream output for this type comes from iyxinu.
        /// </summary>
        public override void yladgd(Stream stream) { }
        /// <summary>
        /// Writes the orientation token only when isLandscape is set, then width before height,
        /// each as a token plus the bytes cqkgbn returns. jnqdvj.ykidob writes between the size and
        /// the margins. Margins go out second, third, fourth, then first, and a reader of this
        /// output depends on that order.
        /// </summary>
        public void iyxinu(Stream stream)
        {
            if (isLandscape)
            {
                stream.Write(OrientationToken, xmuzqi.dmgoao(0), OrientationToken.Length);
            }
            stream.Write(PageSizeToken, xmuzqi.dmgoao(0), PageSizeToken.Length);
            var bytes = cqkgbn(pageWidth);
            stream.Write(bytes, xmuzqi.dmgoao(0), bytes.Length);
            stream.Write(PageHeightToken, xmuzqi.dmgoao(0), PageHeightToken.Length);
            bytes = cqkgbn(pageHeight);
            stream.Write(bytes, xmuzqi.dmgoao(0), bytes.Length);
            jnqdvj.ykidob(stream);
            stream.Write(SecondMarginToken, xmuzqi.dmgoao(0), SecondMarginToken.Length);
            bytes = cqkgbn(secondMargin);
            stream.Write(bytes, xmuzqi.dmgoao(0), bytes.Length);
            stream.Write(ThirdMarginToken, xmuzqi.dmgoao(0), ThirdMarginToken.Length);
            bytes = cqkgbn(thirdMargin);
            stream.Write(bytes, xmuzqi.dmgoao(0), bytes.Length);
            stream.Write(FourthMarginToken, xmuzqi.dmgoao(0), FourthMarginToken.Length);
            bytes = cqkgbn(fourthMargin);
            stream.Write(bytes, xmuzqi.dmgoao(0), bytes.Length);
            stream.Write(FirstMarginToken, xmuzqi.dmgoao(0), FirstMarginToken.Length);
            bytes = cqkgbn(firstMargin);
            stream.Write(bytes, xmuzqi.dmgoao(0), bytes.Length);
        }
        /// <summary>
        /// Defaults to false and changes only through TryMatchStandardSize or the scaling path of
        /// iyxins.
        /// </summary>
        bool isLandscape;
        /// <summary>
        /// Defaults come from the xmuzqi table; the second and third margins share one entry and
        /// the first and fourth another, so the defaults are equal in pairs.
        /// </summary>
        int firstMargin = xmuzqi.dmgoao(4129);
        int secondMargin = xmuzqi.dmgoao(5508);
        int thirdMargin = xmuzqi.dmgoao(5508);
        int fourthMargin = xmuzqi.dmgoao(4129);
        int pageHeight = xmuzqi.dmgoao(5513);
        int pageWidth = xmuzqi.dmgoao(5514);
        /// <summary>
        /// Byte sequences that iyxinu writes ahead of each value.
        /// </summary>
        static readonly byte[] OrientationToken;
        static readonly byte[] AuxiliaryToken1;
        static readonly byte[] AuxiliaryToken2;
        static readonly byte[] AuxiliaryToken3;
        static readonly byte[] AuxiliaryToken4;
        static readonly byte[] AuxiliaryToken5;
        static readonly byte[] AuxiliaryToken6;
        static readonly byte[] FirstMarginToken;
        static readonly byte[] SecondMarginToken;
        static readonly byte[] ThirdMarginToken;
        static readonly byte[] FourthMarginToken;
        static readonly byte[] PageHeightToken;
        static readonly byte[] PageSizeToken;
    }
}
