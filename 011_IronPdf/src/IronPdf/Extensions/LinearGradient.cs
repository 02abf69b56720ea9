/*
 * Describes a linear gradient as two end points, two numeric values and two rtmaid colors, plus an
 * XMatrix that the ApplyTransform and ApplyPairTransform overloads change in place. The
 * constructor fills every field except the matrix, which keeps the XMatrix default until a caller
 * changes it or replaces it through Transform.
 */
using PdfSharp;
using PdfSharp.Pdf;
using PdfSharp.Drawing;

namespace IronPdf.Extensions
{
    sealed class LinearGradient : rtmaio
    {
        internal rtmaid color1;
        internal rtmaid color2;
        internal double value1;
        internal double value2;
        /// <summary>
        /// A plain mutable field, so the forwarded matrix calls act on this gradient's own value
        /// rather than on a copy.
        /// </summary>
        internal XMatrix matrix;
        internal XPoint point1;
        internal XPoint point2;


        public LinearGradient(XPoint startPoint, XPoint endPoint, double firstValue, double secondValue, rtmaid startColor, rtmaid endColor)
        {
            point1 = startPoint;
            point2 = endPoint;
            value1 = firstValue;
            value2 = secondValue;
            color1 = startColor;
            color2 = endColor;
        }

        public void ApplyTransform(XMatrix other) => matrix.jmdwki(other);

        public void ApplyTransform(XMatrix other, int order) => matrix.jmdwkf(other, order);

        /// <summary>
        /// Discards every change made so far by resetting the matrix to its default value.
        /// </summary>
        public void ApplyTransform() => matrix = default(XMatrix);

        public void ApplyTransform(double amount) => matrix.jmdwkh(amount);

        public void ApplyTransform(double amount, int order) => matrix.jmdwkf(amount, order);

        public void ApplyTransform(double x, double y) => matrix.zli(x, y);

        public void ApplyTransform(double x, double y, int order) => matrix.jmdwkf(x, y, order);

        public void ApplyPairTransform(double x, double y) => matrix.jmdwkq(x, y);

        public void ApplyPairTransform(double x, double y, int order) => matrix.jmdwkh(x, y, order);

        public double Value1
        {
            get => value1;
            set => value1 = value;
        }

        public double Value2
        {
            get => value2;
            set => value2 = value;
        }

        /// <summary>
        /// XMatrix is a value type, so the getter returns a copy, and edits to it reach the
        /// gradient only once assigned back.
        /// </summary>
        public XMatrix Transform
        {
            get => matrix;
            set => matrix = value;
        }
    }
}
