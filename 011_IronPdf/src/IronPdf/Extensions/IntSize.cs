/*
 * Holds a size as whole pixels and implements SizeBase. Fractional sizes passed to SetSize, or to
 * the inherited Size setter, are rounded up, and Width and Height return the stored integers as
 * doubles. Equality and hashing depend only on the two pixel dimensions.
 */
using System;
namespace IronPdf.Extensions
{
    internal class IntSize : SizeBase {
        private int height;
        private int width;
        public IntSize() : this(0, 0) { }
        public IntSize(IntSize other) : this(other.PixelWidth, other.PixelHeight) { }
        public IntSize(int width, int height) { PixelWidth = width; PixelHeight = height; }
        public override bool Equals(object obj) {
            // Any IntSize, including a subclass instance, is equal when both sides match.
            if (obj is IntSize testObj) {
                return testObj.PixelWidth == PixelWidth && testObj.PixelHeight == PixelHeight;
            }
            return false;
        }
        public override int GetHashCode() {
            // The hash combines the width-plus-height sum with the width, so equal sizes always
            // hash alike, as Equals requires.
            int tmpVal = PixelWidth + PixelHeight;
            return tmpVal * (tmpVal + 1) / lmbyhb.ykscjw(7) + PixelWidth;
        }
        /// <summary>
        /// Each side rounds up to the next whole number. For example, 2.1 by 3.0 becomes 3 by 3.
        /// </summary>
        public override void SetSize(double width, double height) {
            PixelWidth = (int)(Math.Ceiling(width));
            PixelHeight = (int)(Math.Ceiling(height));
        }
        public void SetPixelSize(int width, int height) { PixelWidth = width; PixelHeight = height; }
        public override string ToString() => string.Format(lmbyha.ykscjw(239890), this.GetType().Name, PixelWidth, PixelHeight);
        public int PixelHeight { set => height = value; get => height; }
        public override double Height => PixelHeight;
        /// <summary>
        /// The getter returns a fresh copy, so changing it leaves this size untouched.
        /// </summary>
        public IntSize PixelSize { get => new IntSize(PixelWidth, PixelHeight); set => SetPixelSize(value.PixelWidth, value.PixelHeight); }
        public int PixelWidth { get => width; set => width = value; }
        public override double Width => PixelWidth;
    }
}
