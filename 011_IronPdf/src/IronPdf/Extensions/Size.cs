/*
 * Stores an integer width and height and exposes them as the X and Y coordinates of PositionBase,
 * so a size can be read and set like a point.
 */
using System;
using IronPdf.Extensions;

namespace IronPdf.Extensions {
    internal class Size : PositionBase
    {
        public int Width { set; get; }
        public int Height { set; get; }

        public Size() : this(0, 0)
        {
        }
        public Size(Size value) : this(value.Width, value.Height)
        {
        }
        public Size(int width, int height)
        {
            Width = width;
            Height = height;
        }

        public override double X => Width;
        public Size Location
        {
            get
            {
                // Returns a new instance, so changing the result leaves this size unchanged; the
                // setter copies the values in.
                return new Size(Width, Height);
            }
            set
            {
                SetLocation(value.Width, value.Height);
            }
        }
        public override double Y => Height;

        /// <inheritdoc/>
        public override bool Equals(object obj)
        {
            if (!(obj is Size point))
            {
                return false;
            }

            if (Width != point.Width) return false;
            if (Height != point.Height) return false;
            return Width == point.Width && Height == point.Height;
        }

        /// <inheritdoc/>
        public override int GetHashCode()
        {
            int sum = Width + Height;
            // Pairs the two values into one number; for example, Width 2 and Height 3 give sum 5,
            // then 5*6/2 + 2 = 17.
            return sum * (sum + 1) / 2 + Width;
        }

        /// <inheritdoc/>
        public override void SetLocation(double x, double y)
        {
            // Rounds up toward positive infinity; for example, 2.1 becomes 3 and -2.7 becomes -2.
            Width = (int)Math.Ceiling(x);
            Height = (int)Math.Ceiling(y);
        }
        public void SetLocation(int x, int y)
        {
            // Stores integer values unchanged, with no rounding.
            Width = x;
            Height = y;
        }

        /// <inheritdoc/>
        public override string ToString() => $"{GetType().Name}(Width: {Width}, Height: {Height})";
    }
}
