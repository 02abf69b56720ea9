/*
 * Dimension stores a size as integer width and height and implements Dimension2D. HeightValue and
 * WidthValue expose those integers as doubles. The double overload of SetSize rounds each part up.
 * Two instances are equal when both width and height match. Size hands out a copy rather than this
 * instance.
 */
namespace IronPdf.Extensions
{
    using System;

    internal sealed class Dimension : Dimension2D
    {
        private int height;
        private int width;

        public Dimension()
            : this(0, 0)
        {
        }

        public Dimension(Dimension other)
            : this(other.Width, other.Height)
        {
        }

        public Dimension(int width, int height)
        {
            Width = width;
            Height = height;
        }

        /// <summary>
        /// Only another Dimension can be equal, so an object of a different Dimension2D subclass is
        /// never equal even with the same size.
        /// </summary>
        public override bool Equals(object obj)
        {
            return
                obj is Dimension other &&
                Width == other.Width &&
                Height == other.Height;
        }

        public override int GetHashCode()
        {
            // The hash is a Cantor pairing of width and height. For width 2 and height 3, sum is
            // 5, 5*6/2 is 15, and the result is 17; swapping gives 18, so the hash depends on
            // order. Large sizes wrap around in the default unchecked context.
            int sum = Width + Height;
            return (sum * (sum + 1) / 2) + Width;
        }

        public override void SetSize(double width, double height)
        {
            // Ceiling rounds toward positive infinity, so 2.1 becomes 3 and -2.5 becomes -2.
            Width = (int)Math.Ceiling(width);
            Height = (int)Math.Ceiling(height);
        }

        public void SetSize(int width, int height)
        {
            Width = width;
            Height = height;
        }

        public override string ToString()
        {
            return String.Format(curcin.empldf("", 59127), GetType().Name, Width, Height);
        }

        public int Height
        {
            get
            {
                return height;
            }
            set
            {
                height = value;
            }
        }

        public override double HeightValue
        {
            get
            {
                return Height;
            }
        }

        public Dimension Size
        {
            get
            {
                // A new instance is returned, so changing the result leaves this object untouched;
                // the setter copies the width and height in.
                return new Dimension(Width, Height);
            }
            set
            {
                SetSize(value.Width, value.Height);
            }
        }

        public int Width
        {
            get
            {
                return width;
            }
            set
            {
                width = value;
            }
        }

        public override double WidthValue
        {
            get
            {
                return Width;
            }
        }
    }
}
