/*
 * Stores two points, two doubles and two pwwevm items given at construction, plus a PdfSharp
 * XMatrix that the constructor leaves at its default value. The xfftph and xfftpi overloads
 * forward to methods on that matrix, and the overloads taking pwweup pass an order value through.
 * The parameterless xfftph replaces the matrix with a new XMatrix. rpoibu, rpoibv and Transform
 * read and write the same fields that the methods and internal members use.
 */
namespace IronPdf.Extensions
{
    internal sealed class pwwewn:pwwevx
    {
        /// <summary>
        /// pghrvb and pghrvc hold the fifth and sixth constructor arguments, the pwwevm items, in
        /// that order.
        /// </summary>
        internal pwwevm pghrvb;
        internal pwwevm pghrvc;
        internal double pghrvj;
        internal double pghrvk;
        internal PdfSharp.Drawing.XMatrix pghrve;
        /// <summary>
        /// pghrvf holds the first point passed to the constructor and pghrvg the second.
        /// </summary>
        internal PdfSharp.Drawing.XPoint pghrvf;
        internal PdfSharp.Drawing.XPoint pghrvg;
        /// <summary>
        /// All six arguments are stored as given, with no checks. pghrve is left untouched, so
        /// Transform returns the default XMatrix until the setter or xfftph() assigns one.
        /// </summary>
        public pwwewn(PdfSharp.Drawing.XPoint firstPoint, PdfSharp.Drawing.XPoint secondPoint, double firstValue, double secondValue, pwwevm firstItem, pwwevm secondItem)
        {
            pghrvf = firstPoint;
            pghrvg = secondPoint;
            pghrvj = firstValue;
            pghrvk = secondValue;
            pghrvb = firstItem;
            pghrvc = secondItem;
        }

        #region Methods
        public void xfftph(PdfSharp.Drawing.XMatrix matrix) { pghrve.obhfqh(matrix); }

        public void xfftph(PdfSharp.Drawing.XMatrix matrix, pwweup order) { pghrve.obhfqe(matrix, order); }

        /// <summary>
        /// Resets the matrix by assigning a freshly constructed XMatrix, which discards every
        /// earlier change made through the other overloads.
        /// </summary>
        public void xfftph() { pghrve = new PdfSharp.Drawing.XMatrix(); }

        public void xfftph(double value) { pghrve.obhfqg(value); }

        public void xfftph(double value, pwweup order) { pghrve.obhfqe(value, order); }

        public void xfftph(double x, double y) { pghrve.zkp(x, y); }

        public void xfftph(double x, double y, pwweup order) { pghrve.obhfqe(x, y, order); }

        public void xfftpi(double x, double y) { pghrve.obhfqp(x, y); }

        public void xfftpi(double x, double y, pwweup order) { pghrve.obhfqg(x, y, order); }
        #endregion

        #region Properties
        /// <summary>
        /// rpoibu and rpoibv wrap pghrvj and pghrvk, the third and fourth constructor arguments. A
        /// write through a property or through the internal field lands in the same storage.
        /// </summary>
        public double rpoibu { get { return pghrvj; } set { pghrvj = value; } }

        public double rpoibv { get { return pghrvk; } set { pghrvk = value; } }

        public PdfSharp.Drawing.XMatrix Transform { get { return pghrve; } set { pghrve = value; } }
        #endregion
    }
}
