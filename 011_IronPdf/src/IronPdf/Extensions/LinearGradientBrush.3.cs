/*
 * Holds the settings of a linear color gradient, given either by two points or by a bounding
 * rectangle with a PdfSharpCore XLinearGradientMode. It also holds a matrix that the Multiply,
 * Rotate, Translate and Scale methods change and the Transform property replaces. Only the
 * rectangle constructor sets useRect, the field that tells the two forms apart.
 */
namespace IronPdf.Extensions
{
    using PdfSharpCore.Drawing;

    internal sealed class LinearGradientBrush: lmbutp
    {
        internal lmbutr startColor;
        internal lmbutr endColor;
        internal XLinearGradientMode mode;
        internal lmbuun matrix;
        internal lmbuur startPoint;
        internal lmbuur endPoint;
        internal lmbuut rect;
        internal bool useRect;
        
        /// <summary>
        /// Leaves useRect false and mode, rect and matrix at their defaults, so only the two points
        /// and colors describe this gradient.
        /// </summary>
        public LinearGradientBrush(lmbuur point1, lmbuur point2, lmbutr color1, lmbutr color2)
        {
            startPoint = point1;
            endPoint = point2;
            startColor = color1;
            endColor = color2;
        }
        public LinearGradientBrush(lmbuut bounds, lmbutr color1, lmbutr color2, XLinearGradientMode gradientMode)
        {
            // Rejects any numeric value that is not a named XLinearGradientMode member, passing
            // the raw int and the enum type to the lmbuhn exception.
            if (!System.Enum.IsDefined(typeof(XLinearGradientMode), gradientMode)) throw new lmbuhn(lmbyha.ykscjw(408497), (int)gradientMode, typeof(XLinearGradientMode));
            // Throws only when both jmsflu and jmsflq equal lmbyhb.ayca(17); one of them matching
            // alone is accepted.
            if (bounds.jmsflu == lmbyhb.ayca(17) && bounds.jmsflq == lmbyhb.ayca(17))
            {
                throw new System.ArgumentException(lmbyha.ykscjw(408478), lmbyha.ykscjw(408555));
            }
            useRect = lmbyhb.ykscjw(1) != 0;
            startColor = color1;
            mode = gradientMode;
            endColor = color2;
            rect = bounds;
        }
        public void MultiplyTransform(lmbuun other) => matrix.rfbays(other);
        public void MultiplyTransform(lmbuun other, lmbust order) => matrix.rfbayr(other, order);
        /// <summary>
        /// Replaces the matrix with default(lmbuun) instead of calling a method on it, whereas
        /// every other transform method forwards to a method on this field.
        /// </summary>
        public void ResetTransform() => matrix = default;
        public void RotateTransform(double angle) => matrix.rfbayt(angle);
        public void RotateTransform(double angle, lmbust order) => matrix.rfbayr(angle, order);
        public void TranslateTransform(double dx, double dy) => matrix.awmq(dx, dy);
        public void TranslateTransform(double dx, double dy, lmbust order) => matrix.rfbayr(dx, dy, order);
        public void ScaleTransform(double sx, double sy) => matrix.rfbazc(sx, sy);
        public void ScaleTransform(double sx, double sy, lmbust order) => matrix.rfbayt(sx, sy, order);
        public lmbuun Transform { get => matrix; set => matrix = value; }
    }
}
