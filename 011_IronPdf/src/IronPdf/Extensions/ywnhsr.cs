/*
 * Holds one page size, four margins and a rotation flag, exposes them through the interface getter
 * and setter methods, and writes them to a stream as token/value pairs. Setting the size from a
 * ywnhog goes through osvqsf, which first tries MatchStandardSize against nine ywnhod sizes in
 * both orientations and only otherwise scales the raw dimensions. ykvxjx writes a document-level
 * token set and osvqsh a page-level set, both reading the same fields, so the setters must run
 * before either write.
 */
using System.IO;

namespace IronPdf.Extensions
{
    sealed class ywnhsr : ywnhpt, ywnhpr, ywnhpq, ywnhnt
    {
        /// <summary>
        /// Each token field is filled once by the static constructor and written verbatim before
        /// its value; rotatedToken is written only by osvqsh, and only when isRotated is set.
        /// </summary>
        static readonly byte[] rotatedToken;

        static readonly byte[] documentMarginRightToken;

        static readonly byte[] documentPageWidthToken;

        static readonly byte[] documentPageHeightToken;

        static readonly byte[] documentMarginTopToken;

        static readonly byte[] documentMarginBottomToken;

        static readonly byte[] documentMarginLeftToken;

        static readonly byte[] marginTopToken;

        static readonly byte[] marginBottomToken;

        static readonly byte[] marginLeftToken;

        static readonly byte[] marginRightToken;

        static readonly byte[] pageWidthToken;

        static readonly byte[] pageHeightToken;
        /// <summary>
        /// Only MatchStandardSize, on a match, and osvqsf, after scaling, change isRotated; osvqse
        /// and osvqsg leave it alone, so it can disagree with the stored numbers after a direct
        /// setter call.
        /// </summary>
        bool isRotated;

        /// <summary>
        /// The defaults come from ywnjqh.llstbb; marginTop and marginRight use the same argument,
        /// as do marginBottom and marginLeft.
        /// </summary>
        int marginTop = ywnjqh.llstbb(2559);

        int marginBottom = ywnjqh.llstbb(3936);

        int marginLeft = ywnjqh.llstbb(3936);

        int marginRight = ywnjqh.llstbb(2559);

        int pageWidth = ywnjqh.llstbb(3941);

        int pageHeight = ywnjqh.llstbb(3942);

        public ywnhsr(ywnhsl owner) : base(owner) { }

        /// <summary>
        /// Returns true when size equals one of nine ywnhod sizes, either as given or after the
        /// rotated transform, and on a match stores that size's fixed height and width.
        /// </summary>
        bool MatchStandardSize(ywnhog size, bool rotated)
        {
            // For the rotated attempt the size is first replaced by size.utgsgj(), so the nine
            // comparisons below test that transformed size.
            if (rotated)
            {
                size = size.utgsgj();
            }

            // Each match stores fixed height and width values and records the requested
            // orientation, then returns; the first matching entry wins.
            if (SameSize(size, ywnhod.igtqtt)) {
                pageHeight = ywnjqh.llstbb(3943);

                pageWidth = ywnjqh.llstbb(3944);

                isRotated = rotated;

                return true;
            }

            if (SameSize(size, ywnhod.igtqtu)) {
                pageHeight = ywnjqh.llstbb(3945);

                pageWidth = ywnjqh.llstbb(3941);

                isRotated = rotated;

                return true;
            }

            if (SameSize(size, ywnhod.igtqtv)) {
                pageHeight = ywnjqh.llstbb(3946);

                pageWidth = ywnjqh.llstbb(3945);

                isRotated = rotated;

                return true;
            }

            if (SameSize(size, ywnhod.igtqtw)) {
                pageHeight = ywnjqh.llstbb(3947);

                pageWidth = ywnjqh.llstbb(3948);

                isRotated = rotated;

                return true;
            }

            if (SameSize(size, ywnhod.igtquk)) {
                pageHeight = ywnjqh.llstbb(3949);

                pageWidth = ywnjqh.llstbb(3950);

                isRotated = rotated;

                return true;
            }

            if (SameSize(size, ywnhod.igtqul)) {
                pageHeight = ywnjqh.llstbb(3951);

                pageWidth = ywnjqh.llstbb(3952);

                isRotated = rotated;

                return true;
            }

            if (SameSize(size, ywnhod.igtqux)) {
                pageHeight = ywnjqh.llstbb(3953);

                pageWidth = ywnjqh.llstbb(3954);

                isRotated = rotated;

                return true;
            }

            if (SameSize(size, ywnhod.igtqvf)) {
                pageHeight = ywnjqh.llstbb(3955);

                pageWidth = ywnjqh.llstbb(3956);

                isRotated = rotated;

                return true;
            }

            if (SameSize(size, ywnhod.igtqve)) {
                pageHeight = ywnjqh.llstbb(3957);

                pageWidth = ywnjqh.llstbb(3958);

                isRotated = rotated;

                return true;
            }

            // When nothing matched, an unrotated call retries once with rotated set, so recursion
            // is at most one level deep; a rotated call, or a failed retry, returns false and
            // leaves every field untouched.
            if (rotated || !MatchStandardSize(size, true)) return false;

            {
                // After a successful retry the two stored values are exchanged, so pageHeight gets
                // the table's width value; isRotated stays true from the retry.
                var height = pageHeight;

                pageHeight = pageWidth;

                pageWidth = height;
            }

            return true;
        }

        /// <summary>
        /// Compares tldaxz first and checks ljogyn only when those agree, both through
        /// ywnhlu.vydcbo.
        /// </summary>
        static bool SameSize(ywnhog first, ywnhog second)
        {
            if (ywnhlu.vydcbo(first.tldaxz, second.tldaxz)) {
                return ywnhlu.vydcbo(first.ljogyn, second.ljogyn);
            }

            return false;
        }

        public int osvqru() => marginTop;

        public int osvqrv() => marginBottom;

        public int osvqrw() => marginLeft;

        public int osvqrx() => marginRight;

        public int osvqry() => pageWidth;

        public int osvqrz() => pageHeight;

        public void osvqsa(int value) => marginTop = value;

        public void osvqsb(int value) => marginBottom = value;

        public void osvqsc(int value) => marginLeft = value;

        public void osvqsd(int value) => marginRight = value;

        public void osvqse(int value) => pageWidth = value;

        /// <summary>
        /// A standard size takes its table values; any other size has tldaxz scaled into pageHeight
        /// and ljogyn into pageWidth by the factor from llstbe(94), and the int cast truncates
        /// toward zero.
        /// </summary>
        public void osvqsf(ywnhog size) {
            if (MatchStandardSize(size, false)) return;

            pageHeight = (int)(size.tldaxz * ywnjqh.llstbe(94));

            pageWidth = (int)(size.ljogyn * ywnjqh.llstbe(94));

            // For custom sizes the orientation is inferred: a strictly taller page counts as
            // rotated, and a square page does not.
            isRotated = pageHeight > pageWidth;
        }

        public void osvqsg(int value) => pageHeight = value;

        public override void ykvxjw(Stream stream) { }

        /// <summary>
        /// Writes each document-level token followed by the kwbqsb bytes of its value, in the order
        /// left margin, page height, right margin, bottom margin and top margin, then the page
        /// width after the ldinxb.bmtqbp call.
        /// </summary>
        public void ykvxjx(Stream stream)
        {
            stream.Write(documentMarginLeftToken, 0, documentMarginLeftToken.Length);

            var bytes = kwbqsb(marginLeft);

            stream.Write(bytes, 0, bytes.Length);

            stream.Write(documentPageHeightToken, 0, documentPageHeightToken.Length);

            bytes = kwbqsb(pageHeight);

            stream.Write(bytes, 0, bytes.Length);

            stream.Write(documentMarginRightToken, 0, documentMarginRightToken.Length);

            bytes = kwbqsb(marginRight);

            stream.Write(bytes, 0, bytes.Length);

            stream.Write(documentMarginBottomToken, 0, documentMarginBottomToken.Length);

            bytes = kwbqsb(marginBottom);

            stream.Write(bytes, 0, bytes.Length);

            stream.Write(documentMarginTopToken, 0, documentMarginTopToken.Length);

            bytes = kwbqsb(marginTop);

            stream.Write(bytes, 0, bytes.Length);

            ldinxb.bmtqbp(stream);

            stream.Write(documentPageWidthToken, 0, documentPageWidthToken.Length);

            bytes = kwbqsb(pageWidth);

            stream.Write(bytes, 0, bytes.Length);
        }

        public void osvqsh(Stream stream)
        {
            byte[] bytes;

            // The rotated form writes rotatedToken first, then pageHeightToken with no value
            // directly after it, then calls ldinxb.bmtqbp; after pageWidthToken it writes both
            // numbers, width then height.
            if (isRotated)
            {
                stream.Write(rotatedToken, 0, rotatedToken.Length);

                stream.Write(pageHeightToken, 0, pageHeightToken.Length);

                ldinxb.bmtqbp(stream);

                stream.Write(pageWidthToken, 0, pageWidthToken.Length);

                bytes = kwbqsb(pageWidth);

                stream.Write(bytes, 0, bytes.Length);

                bytes = kwbqsb(pageHeight);

                stream.Write(bytes, 0, bytes.Length);
            }
            else
            {
                // The unrotated form pairs each size token directly with its value, height before
                // width, and calls ldinxb.bmtqbp afterwards.
                stream.Write(pageHeightToken, 0, pageHeightToken.Length);

                bytes = kwbqsb(pageHeight);

                stream.Write(bytes, 0, bytes.Length);

                stream.Write(pageWidthToken, 0, pageWidthToken.Length);

                bytes = kwbqsb(pageWidth);

                stream.Write(bytes, 0, bytes.Length);

                ldinxb.bmtqbp(stream);
            }

            // Both forms then write the margins in the order bottom, left, right, top, which
            // differs from the order ykvxjx uses.
            stream.Write(marginBottomToken, 0, marginBottomToken.Length);

            bytes = kwbqsb(marginBottom);

            stream.Write(bytes, 0, bytes.Length);

            stream.Write(marginLeftToken, 0, marginLeftToken.Length);

            bytes = kwbqsb(marginLeft);

            stream.Write(bytes, 0, bytes.Length);

            stream.Write(marginRightToken, 0, marginRightToken.Length);

            bytes = kwbqsb(marginRight);

            stream.Write(bytes, 0, bytes.Length);

            stream.Write(marginTopToken, 0, marginTopToken.Length);

            bytes = kwbqsb(marginTop);

            stream.Write(bytes, 0, bytes.Length);
        }

        /// <summary>
        /// Builds each token once for the type by passing a ywnjqk.llstbl result to ywnhna.osyctr;
        /// the readonly fields do not change after this.
        /// </summary>
        static ywnhsr() {
            rotatedToken = ywnhna.osyctr(ywnjqk.llstbl("J.x_=vCONtI", 58242));

            documentMarginRightToken = ywnhna.osyctr(ywnjqk.llstbl("_\tGWp5g(Vxl|", 59781));

            documentPageWidthToken = ywnhna.osyctr(ywnjqk.llstbl("oy@1v~U9$O2", 62855));

            documentPageHeightToken = ywnhna.osyctr(ywnjqk.llstbl(",_\tknd?$&{bJ", 58306));

            documentMarginTopToken = ywnhna.osyctr(ywnjqk.llstbl("1por[fUNK(J", 60484));

            documentMarginBottomToken = ywnhna.osyctr(ywnjqk.llstbl("?_!Oua{Tfl&", 59334));

            documentMarginLeftToken = ywnhna.osyctr(ywnjqk.llstbl("knSkodT5=1`", 62236));

            marginTopToken = ywnhna.osyctr(ywnjqk.llstbl("bw>|#rSz2v.", 61126));

            marginBottomToken = ywnhna.osyctr(ywnjqk.llstbl("gV}aeB9iy<=", 62995));

            marginLeftToken = ywnhna.osyctr(ywnjqk.llstbl("]-V{f;}TEo7", 58235));

            marginRightToken = ywnhna.osyctr(ywnjqk.llstbl("8Ws}mvj\"TPwS", 62778));

            pageWidthToken = ywnhna.osyctr(ywnjqk.llstbl("*<smgbX3'T|", 61033));

            pageHeightToken = ywnhna.osyctr(ywnjqk.llstbl("qxb|cl\\MnSo:", 61251));
        }
    }
}
