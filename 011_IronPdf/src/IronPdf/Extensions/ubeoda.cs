/*
 * Holds page layout values for a ubeocu owner: four margins plus page height and width, each an
 * int. Every value has a getter and a setter overload under one name, so hldqhp() reads the left
 * margin and hldqhp(int) replaces it. A landscape flag and static byte tokens sit beside these
 * values.
 */
using System.IO;
namespace IronPdf.Extensions
{
    internal class ubeoda : ubeoac, ubeoaa, ubenzz, ubenyc
    {
        private static readonly byte[] token01;
        private static readonly byte[] token02;
        private static readonly byte[] token03;
        private static readonly byte[] token04;
        private static readonly byte[] token05;
        private static readonly byte[] token06;
        private static readonly byte[] token07;
        private static readonly byte[] token08;
        private static readonly byte[] token09;
        private static readonly byte[] token10;
        private static readonly byte[] token11;
        private static readonly byte[] token12;
        private static readonly byte[] token13;

        private bool isLandscape;

        /// <summary>
        /// Defaults come from ubepde.sqfaer at construction. Left and right use the same key, as do
        /// top and bottom, so each opposite pair of margins starts out equal.
        /// </summary>
        private int marginLeft = ubepde.sqfaer(182);

        private int marginTop = ubepde.sqfaer(1322);

        private int marginBottom = ubepde.sqfaer(1322);

        private int marginRight = ubepde.sqfaer(182);

        /// <summary>
        /// Height and width use different keys, so their starting values need not match.
        /// </summary>
        private int pageHeight = ubepde.sqfaer(1327);

        private int pageWidth = ubepde.sqfaer(1328);

        public ubeoda(ubeocu owner)
            : base(owner)
        {
        }

        /// <summary>
        /// Compares two sizes field by field with ubenwd.escncc. Only when pxnclh matches does it
        /// go on to compare pxnclc and return that result.
        /// </summary>
        private static bool HasSameSize(ubenyp size, ubenyp other)
        {
            int result = ((ubenwd.escncc(size.pxnclh, other.pxnclh)) ? 0 : 1);
            if (result == 0)
            {
                return ubenwd.escncc(size.pxnclc, other.pxnclc);
            }
            // When pxnclh differs, the result comes from testing ubepde.sqfaer(0) against zero
            // rather than from a literal.
            return ubepde.sqfaer(0) != 0;
        }

        public int hldqhp()
        {
            return marginLeft;
        }

        public int hldqhq()
        {
            return marginTop;
        }

        public int hldqhr()
        {
            return marginBottom;
        }

        public int hldqhs()
        {
            return marginRight;
        }

        public int hldqht()
        {
            return pageHeight;
        }

        public int hldqhu()
        {
            return pageWidth;
        }

        /// <summary>
        /// Each setter stores the value as given, with no range or sign check.
        /// </summary>
        public void hldqhp(int value)
        {
            marginLeft = value;
        }

        public void hldqhq(int value)
        {
            marginTop = value;
        }

        public void hldqhr(int value)
        {
            marginBottom = value;
        }

        public void hldqhs(int value)
        {
            marginRight = value;
        }

        public void hldqht(int value)
        {
            pageHeight = value;
        }

        public void hldqhu(int value)
        {
            pageWidth = value;
        }

        public override void xddftu(System.IO.Stream stream)
        {
        }
    }
}
