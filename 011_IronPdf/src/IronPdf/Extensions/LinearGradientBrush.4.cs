/*
 * Describes a linear gradient brush in one of two forms, chosen by constructor: two end points
 * with two colors, or a bounding rectangle with two colors and a gradient mode, marked by
 * useBounds. It also carries a transform matrix that the Transform property and the transform
 * methods read and change.
 */
using System;
namespace IronPdf.Extensions
{
    internal sealed class LinearGradientBrush : dttmjb
    {
        internal bool useBounds;
        internal PdfSharp.Drawing.XPoint startPoint;
        internal PdfSharp.Drawing.XPoint endPoint;
        internal dttmiq startColor;
        internal dttmiq endColor;
        internal PdfSharp.Drawing.XRect bounds;
        internal PdfSharp.Drawing.XLinearGradientMode gradientMode;
        internal PdfSharp.Drawing.XMatrix matrix;
        /// <summary>
        /// In the point form, useBounds, bounds and gradientMode keep their defaults, and no
        /// argument is checked.
        /// </summary>
        public LinearGradientBrush(PdfSharp.Drawing.XPoint point1, PdfSharp.Drawing.XPoint point2, dttmiq color1, dttmiq color2)
        {
            startPoint = point1;
            endPoint = point2;
            startColor = color1;
            endColor = color2;
        }
        /// <summary>
        /// Validates before storing anything: an undefined mode throws
        /// InvalidEnumArgumentException, and a rect whose width or height equals agaq(17) throws
        /// ArgumentException. In this form startPoint and endPoint keep their defaults.
        /// </summary>
        public LinearGradientBrush(PdfSharp.Drawing.XRect rect, dttmiq color1, dttmiq color2, PdfSharp.Drawing.XLinearGradientMode linearGradientMode)
        {
            if (!Enum.IsDefined(typeof(PdfSharp.Drawing.XLinearGradientMode), linearGradientMode))
                throw new System.ComponentModel.InvalidEnumArgumentException("value", (int)linearGradientMode, typeof(PdfSharp.Drawing.XLinearGradientMode));
            if (rect.Width == dttmln.agaq(17) || rect.Height == dttmln.agaq(17))
                throw new System.ArgumentException("rect must not be empty", "rect");
            useBounds = dttmln.egwpxv(2) != 0;
            bounds = rect;
            startColor = color1;
            endColor = color2;
            gradientMode = linearGradientMode;
        }
        public PdfSharp.Drawing.XMatrix Transform { get => matrix; set => matrix = value; }
        public void TranslateTransform(double dx, double dy) => matrix.jxklye(dx, dy);
        public void TranslateTransform(double dx, double dy, int order) => matrix.jxklyc(dx, dy, order);
        public void ScaleTransform(double sx, double sy) => matrix.jxklyh(sx, sy);
        public void ScaleTransform(double sx, double sy, int order) => matrix.jxklyd(sx, sy, order);
        public void RotateTransform(double angle) => matrix.jxklyh(angle);
        public void RotateTransform(double angle, int order) => matrix.jxklyd(angle, order);
        public void MultiplyTransform(PdfSharp.Drawing.XMatrix other) => matrix.jxklyd(other);
        public void MultiplyTransform(PdfSharp.Drawing.XMatrix other, int order) => matrix.jxklyc(other, order);
        /// <summary>
        /// Neither constructor assigns matrix, so this returns it to the value a new brush starts
        /// with.
        /// </summary>
        public void ResetTransform() { matrix = default(PdfSharp.Drawing.XMatrix); }
    }
}
