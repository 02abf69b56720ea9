using System.Runtime.CompilerServices;
using System;
using System.Drawing;
using System.Linq;
namespace IronPdf.Extensions
{
    internal sealed class IntSize: SizeBase
    {
        private int height;
        private int width;
        /// <summary>
        /// Constructs a new instance of Size and initializes it to a default size.
        /// </summary>
        public IntSize(): this(esyylg.vnctql(0), esyylg.vnctql(0))
        {
        }
        
        /// <summary>
        /// Constructs a new Size from the given size.
        /// </summary>
        public IntSize(IntSize size): this(size.Width, size.Height)
        {
        }
        
        /// <summary>
        /// Constructs a new Size from the given dimensions.
        /// </summary>
        public IntSize(int width, int height)
        {
            Width = width;
            Height = height;
        }
        
        /// <summary>
        /// Returns whether or not two sizes are equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            IntSize other = obj as IntSize;
            if (other == null) return esyylg.vnctql(0) != 0;
            if (Width != other.Width) return esyylg.vnctql(0) != 0;
            return Height == other.Height;
        }
        
        /// <summary>
        /// Gets a hash code of this size.
        /// </summary>
        public override int GetHashCode()
        {
            int sum = Width + Height;
            return sum * (sum + esyylg.vnctql(2)) / esyylg.vnctql(4) + Width;
        }
        
        /// <summary>
        /// Sets this size to the width and height provided, rounded up.
        /// </summary>
        public override void Initialize(double width, double height)
        {
            Width = (int) System.Math.Ceiling(width);
            Height = (int) System.Math.Ceiling(height);
        }
        
        /// <summary>
        /// Initializes this size to the width and height provided.
        /// </summary>
        public void SetSize(int width, int height)
        {
            Width = width;
            Height = height;
        }
        
        /// <summary>
        /// Returns a string representation of this size.
        /// </summary>
        public override string ToString()
        {
            return string.Format(esyylf.vnctqi(473749), GetType().Name, Width, Height);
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
        
        /// <summary>
        /// Gets the height value.
        /// </summary>
        public override double HeightValue
        {
            get
            {
                return Height;
            }
        }

        public IntSize Size
        {
            get
            {
                return new IntSize(Width, Height);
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
        
        /// <summary>
        /// Gets the width value.
        /// </summary>
        public override double WidthValue
        {
            get
            {
                return Width;
            }
        }
    }
}
