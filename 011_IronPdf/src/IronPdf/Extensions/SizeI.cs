using System;

namespace IronPdf.Extensions
{
    /// <summary>
    /// 2 integer size struct
    /// </summary>
    internal class SizeI : Size
    {
#pragma warning disable 1591
        public int Width;
        public int Height;
#pragma warning restore 1591
        /// <summary>
        /// Default
        /// </summary>
        public SizeI() : this(0, 0)
        { }
        /// <summary>
        /// Clone
        /// </summary>
        /// <param name="Size"></param>
        public SizeI(SizeI Size) : this(Size.Width, Size.Height)
        { }
        /// <summary>
        /// User value
        /// </summary>
        /// <param name="width">width value</param>
        /// <param name="height">height value</param>
        public SizeI(int width, int height)
        {
            Width = width;
            Height = height;
        }
        /// <summary>
        /// Width
        /// </summary>
        public override double TheWidth => Width;
        /// <summary>
        /// Height
        /// </summary>
        public override double TheHeight => Height;
        /// <summary>
        /// Ceiling function
        /// </summary>
        /// <param name="width">width to ceil</param>
        /// <param name="height">heigh to ceil</param>
        public override void ceilingFunction(double width, double height)
        {
            // Round up to the nearest whole number
            width = (int) Math.Ceiling(width);
            height = (int) Math.Ceiling(height);
        }

        /// <summary>
        /// Set <see cref="Width"/> and <see cref="Height"/> from a SizeI object
        /// </summary>
        public SizeI Dimensions
        {
            get => new SizeI(Width, Height);
            set => SetSize(value.Width, value.Height);
        }
        /// <summary>
        /// Set size
        /// </summary>
        /// <param name="width">width value</param>
        /// <param name="height">height value</param>
        public void SetSize(int width, int height)
        {
            Width = width;
            Height = height;
        }
        /// <summary>
        /// Equals
        /// Compares the width and height of this instance with those of another <see cref="SizeI"/>.
        /// Returns true if both are equal; otherwise, false.
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public override bool Equals(object obj)
        {
            if (obj is not SizeI {Width: var anotherWidth, Height: var anotherHeight})
                return false;
            return Width == anotherWidth && Height == anotherHeight;
        }

        /// <summary>
        /// GetHashCode
        /// </summary>
        /// <returns></returns>
        public override int GetHashCode()
        {
            int Sum = Width + Height;
            return Sum * (Sum + 1) / 2 + Width;
        }
        /// <summary>
        /// ToString
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            object[] items = new object[8];
            items[0] = GetType().Name;
            items[1] = " [Width=";
            items[2] = Width;
            items[3] = ", Height=";
            items[4] = Height;
            items[5] = "]";
            return string.Concat(items);
        }
    }
}
