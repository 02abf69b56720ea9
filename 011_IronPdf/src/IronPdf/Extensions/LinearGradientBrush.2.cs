/*
 * Holds the settings for a linear gradient brush, defined either by two points or by a rectangle
 * plus a gradient mode, along with a transform matrix. useRect records which constructor filled
 * the brush: the point fields stay default after the rectangle constructor, and the rectangle
 * fields and mode stay default after the point constructor. Each transform method forwards to a
 * method on the stored XMatrix.
 */
using PdfSharp.Drawing;
using System;
using System.ComponentModel;

namespace IronPdf.Extensions
{
    internal sealed class LinearGradientBrush : ctcrqa
    {
        internal ctcrpp color1;
        internal ctcrpp color2;
        internal XLinearGradientMode linearGradientMode;
        internal XMatrix matrix;
        internal XPoint point1;
        internal XPoint point2;
        internal XRect rect;
        internal bool useRect;
        public LinearGradientBrush(XPoint point1, XPoint point2, ctcrpp color1, ctcrpp color2)
        {
            this.point1 = point1;
            this.point2 = point2;
            this.color1 = color1;
            this.color2 = color2;
        }
        /// <summary>
        /// Validates before storing anything: an undefined mode throws
        /// InvalidEnumArgumentException, and a width or height equal to the helper's value throws
        /// ArgumentException, so no partly built brush is returned.
        /// </summary>
        public LinearGradientBrush(XRect rect, ctcrpp color1, ctcrpp color2, XLinearGradientMode linearGradientMode)
        {
            if (!Enum.IsDefined(typeof(XLinearGradientMode), linearGradientMode))
            {
                throw new InvalidEnumArgumentException(ctcrsw.rxbajm("", 61971), (int)linearGradientMode, typeof(XLinearGradientMode));
            }
            if (rect.Width == ctcrst.yyd(17) || rect.Height == ctcrst.yyd(17))
            {
                throw new ArgumentException(ctcrsw.rxbajm("", 59835), ctcrsw.rxbajm("", 63260));
            }
            useRect = ctcrst.rxbajm(1) != 0;
            this.linearGradientMode = linearGradientMode;
            this.rect = rect;
            this.color2 = color2;
            this.color1 = color1;
        }
        public void MultiplyTransform(XMatrix value)
        {
            // XMatrix is a struct held in a mutable field, so this call acts on the brush's own
            // matrix rather than on a copy; the same holds for every transform method below.
            matrix.khcnxo(value);
        }
        public void MultiplyTransform(XMatrix value, ctcros order)
        {
            matrix.khcnxl(value, order);
        }
        public void ResetTransform()
        {
            matrix = default(XMatrix);
        }
        public void RotateTransform(double angle)
        {
            matrix.khcnxz(angle);
        }
        public void RotateTransform(double angle, ctcros order)
        {
            matrix.khcnxq(angle, order);
        }
        public void ScaleTransform(double scaleX, double scaleY)
        {
            matrix.khcnyk(scaleX, scaleY);
        }
        public void ScaleTransform(double scaleX, double scaleY, ctcros order)
        {
            matrix.khcnyd(scaleX, scaleY, order);
        }
        public void TranslateTransform(double offsetX, double offsetY)
        {
            matrix.khcnzc(offsetX, offsetY);
        }
        public void TranslateTransform(double offsetX, double offsetY, ctcros order)
        {
            matrix.khcnza(offsetX, offsetY, order);
        }
        /// <summary>
        /// Getting returns a copy of the struct, so changing the result leaves the brush unchanged
        /// until it is assigned back through the setter.
        /// </summary>
        public XMatrix Transform
        {
            get
            {
                return matrix;
            }
            set
            {
                matrix = value;
            }
        }
    }
}
