/*
 * Holds one page setup (a landscape flag, four margins, and a page width and height) and writes it
 * to a stream as tagged values. A size can be set directly or through the size overload of xwutbi.
 * That overload first matches the size against a fixed list from ctcqob, also trying the turned
 * size, and otherwise scales the given dimensions. The stream overload of xwutbi then writes the
 * stored values in a fixed order, adding the landscape tag only when the flag is set.
 */
using System.IO;

namespace IronPdf.Extensions
{
    internal sealed class ctcqsp : ctcqpr, ctcqpp, ctcqpo, ctcqnr
    {
        private static readonly byte[] _landscapeTag;
        private static readonly byte[] _extraTag1;
        private static readonly byte[] _extraTag2;
        private static readonly byte[] _extraTag3;
        private static readonly byte[] _extraTag4;
        private static readonly byte[] _extraTag5;
        private static readonly byte[] _extraTag6;
        private static readonly byte[] _firstMarginTag;
        private static readonly byte[] _secondMarginTag;
        private static readonly byte[] _thirdMarginTag;
        private static readonly byte[] _fourthMarginTag;
        private static readonly byte[] _sizeSeparator;
        private static readonly byte[] _pageSizeTag;

        /// <summary>
        /// Only the size-based setter changes this flag, so the plain width and height setters can
        /// leave it out of step with the stored dimensions.
        /// </summary>
        private bool _isLandscape;

        /// <summary>
        /// Defaults come from ctcrst lookups: the first and fourth margins share one key and the
        /// second and third share another, so each pair starts equal.
        /// </summary>
        private int _firstMargin = ctcrst.rxbajm(182);

        private int _secondMargin = ctcrst.rxbajm(1322);

        private int _thirdMargin = ctcrst.rxbajm(1322);

        private int _fourthMargin = ctcrst.rxbajm(182);

        private int _pageHeight = ctcrst.rxbajm(1327);

        private int _pageWidth = ctcrst.rxbajm(1328);

        public ctcqsp(ctcqsj handler)
            : base(handler)
        {
        }

        /// <summary>
        /// Returns true and stores width, height and orientation when the size equals a listed
        /// entry. With rotated set, the size is first passed through ctpwgd, and any match marks
        /// the page landscape. An unmatched unrotated size is retried once as rotated; that inner
        /// call cannot recurse again because its rotated flag short-circuits the final check.
        /// </summary>
        private bool TryMatchKnownSize(ctcqoe size, bool rotated)
        {
            if (rotated)
            {
                size = size.ctpwgd();
            }
            if (IsSameSize(size, ctcqob.hnafqj))
            {
                return ApplyKnownSize(ctcrst.rxbajm(1329), ctcrst.rxbajm(1330), rotated);
            }
            if (IsSameSize(size, ctcqob.hnafqk))
            {
                return ApplyKnownSize(ctcrst.rxbajm(1331), ctcrst.rxbajm(1327), rotated);
            }
            if (IsSameSize(size, ctcqob.hnafql))
            {
                return ApplyKnownSize(ctcrst.rxbajm(1332), ctcrst.rxbajm(1331), rotated);
            }
            if (IsSameSize(size, ctcqob.hnafqm))
            {
                return ApplyKnownSize(ctcrst.rxbajm(1333), ctcrst.rxbajm(1334), rotated);
            }
            if (IsSameSize(size, ctcqob.hnafra))
            {
                return ApplyKnownSize(ctcrst.rxbajm(1335), ctcrst.rxbajm(1336), rotated);
            }
            if (IsSameSize(size, ctcqob.hnafrb))
            {
                return ApplyKnownSize(ctcrst.rxbajm(1337), ctcrst.rxbajm(1338), rotated);
            }
            if (IsSameSize(size, ctcqob.hnafrn))
            {
                return ApplyKnownSize(ctcrst.rxbajm(1339), ctcrst.rxbajm(1340), rotated);
            }
            if (IsSameSize(size, ctcqob.hnafrv))
            {
                return ApplyKnownSize(ctcrst.rxbajm(1341), ctcrst.rxbajm(1342), rotated);
            }
            if (IsSameSize(size, ctcqob.hnafru))
            {
                return ApplyKnownSize(ctcrst.rxbajm(1343), ctcrst.rxbajm(1344), rotated);
            }
            // On a rotated match, ApplyKnownSize stored the listed dimensions, and the lines below
            // exchange them: an entry applied as width W and height H ends as width H and height
            // W, with the landscape flag still true.
            if (rotated || !TryMatchKnownSize(size, true))
            {
                return false;
            }
            int width = _pageWidth;
            _pageWidth = _pageHeight;
            _pageHeight = width;
            return true;
        }

        /// <summary>
        /// Always returns true so each match branch in TryMatchKnownSize can return its result
        /// directly.
        /// </summary>
        private bool ApplyKnownSize(int width, int height, bool rotated)
        {
            _pageWidth = width;
            _pageHeight = height;
            _isLandscape = rotated;
            return true;
        }

        /// <summary>
        /// Both components must compare equal under ctcqls.fhordh; the second is compared only when
        /// the first already matches.
        /// </summary>
        private static bool IsSameSize(ctcqoe size, ctcqoe other)
        {
            if (!ctcqls.fhordh(size.xigbxs, other.xigbxs))
            {
                return false;
            }
            return ctcqls.fhordh(size.jbniyn, other.jbniyn);
        }

        public int xwutbi()
        {
            return _firstMargin;
        }

        public int xwutbj()
        {
            return _secondMargin;
        }

        public int xwutbk()
        {
            return _thirdMargin;
        }

        public int xwutbl()
        {
            return _fourthMargin;
        }

        public int xwutbm()
        {
            return _pageHeight;
        }

        public int xwutbn()
        {
            return _pageWidth;
        }

        public void xwutbi(int value)
        {
            _firstMargin = value;
        }

        public void xwutbj(int value)
        {
            _secondMargin = value;
        }

        public void xwutbk(int value)
        {
            _thirdMargin = value;
        }

        public void xwutbl(int value)
        {
            _fourthMargin = value;
        }

        public void xwutbm(int value)
        {
            _pageHeight = value;
        }

        /// <summary>
        /// An unlisted size has each component multiplied by the ctcrst.yyd(92) factor and
        /// truncated toward zero by the int cast. Landscape is set only when the width strictly
        /// exceeds the height, so a square size leaves the flag false.
        /// </summary>
        public void xwutbi(ctcqoe size)
        {
            if (TryMatchKnownSize(size, false))
            {
                return;
            }
            _pageWidth = (int)(size.xigbxs * ctcrst.yyd(92));
            _pageHeight = (int)(size.jbniyn * ctcrst.yyd(92));
            _isLandscape = _pageWidth > _pageHeight;
        }

        public void xwutbn(int value)
        {
            _pageWidth = value;
        }

        /// <summary>
        /// Writes nothing here; the page setup reaches a stream only through the stream overload of
        /// xwutbi.
        /// </summary>
        public override void yufoxk(Stream stream)
        {
        }

        /// <summary>
        /// Each value is written as a tag followed by the bytes from lyuied, with width and height
        /// joined by the separator. The mwyyup.uldfqr call comes between the size and the margins,
        /// and the margins follow in the order second, third, fourth, first.
        /// </summary>
        public void xwutbi(Stream stream)
        {
            if (_isLandscape)
            {
                Write(stream, _landscapeTag);
            }
            Write(stream, _pageSizeTag);
            Write(stream, lyuied(_pageWidth));
            Write(stream, _sizeSeparator);
            Write(stream, lyuied(_pageHeight));
            mwyyup.uldfqr(stream);
            Write(stream, _secondMarginTag);
            Write(stream, lyuied(_secondMargin));
            Write(stream, _thirdMarginTag);
            Write(stream, lyuied(_thirdMargin));
            Write(stream, _fourthMarginTag);
            Write(stream, lyuied(_fourthMargin));
            Write(stream, _firstMarginTag);
            Write(stream, lyuied(_firstMargin));
        }

        /// <summary>
        /// Writes the whole array, from offset zero through its full length.
        /// </summary>
        private static void Write(Stream stream, byte[] data)
        {
            stream.Write(data, 0, data.Length);
        }

        /// <summary>
        /// Builds each tag once for the type, converting a ctcrsw string to bytes with ctcqmy.ybh,
        /// so every instance writes the same shared arrays.
        /// </summary>
        static ctcqsp()
        {
            _landscapeTag = ctcqmy.ybh(ctcrsw.rxbajm("", 61084));
            _extraTag1 = ctcqmy.ybh(ctcrsw.rxbajm("", 63572));
            _extraTag2 = ctcqmy.ybh(ctcrsw.rxbajm("", 59401));
            _extraTag3 = ctcqmy.ybh(ctcrsw.rxbajm("", 62237));
            _extraTag4 = ctcqmy.ybh(ctcrsw.rxbajm("", 57763));
            _extraTag5 = ctcqmy.ybh(ctcrsw.rxbajm("", 60129));
            _extraTag6 = ctcqmy.ybh(ctcrsw.rxbajm("", 61020));
            _firstMarginTag = ctcqmy.ybh(ctcrsw.rxbajm("", 61597));
            _secondMarginTag = ctcqmy.ybh(ctcrsw.rxbajm("", 62120));
            _thirdMarginTag = ctcqmy.ybh(ctcrsw.rxbajm("", 59906));
            _fourthMarginTag = ctcqmy.ybh(ctcrsw.rxbajm("", 59747));
            _sizeSeparator = ctcqmy.ybh(ctcrsw.rxbajm("", 57958));
            _pageSizeTag = ctcqmy.ybh(ctcrsw.rxbajm("", 57812));
        }
    }
}
