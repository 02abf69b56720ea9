using System;
using System.Globalization;
using System.Runtime.Remoting;

namespace IronPdf.Extensions {
    /// <summary>
    /// Stores an ordered (Int32) pair, typically the width and height of a rectangle.
    /// </summary>
#pragma warning disable CS0693
    internal class IronPdf_DrawingExSize : SizeBase {
        /// <summary>
        /// Create a new <see cref="IronPdf.Extensions.IronPdf_DrawingExSize"/> instance.
        /// </summary>
        public IronPdf_DrawingExSize() : this(0, 0) { }

        /// <summary>
        /// Create a new <see cref="IronPdf.Extensions.IronPdf_DrawingExSize"/> instance.
        /// </summary>
        /// <param name="size"></param>
        public IronPdf_DrawingExSize(IronPdf_DrawingExSize size) : this(size.Width, size.Height) { }


        /// <summary>
        /// Create a new <see cref="IronPdf.Extensions.IronPdf_DrawingExSize"/> instance.
        /// </summary>
        /// <param name="width"></param>
        /// <param name="height"></param>
        public IronPdf_DrawingExSize(int width, int height) {
            this.m_width = width;
            this.m_height = height;
        }


        public override bool Equals(object obj) {
            IronPdf_DrawingExSize sz;
            if (obj is IronPdf_DrawingExSize) {
                sz = (IronPdf_DrawingExSize)obj;
                return (m_width == sz.m_width) && (m_height == sz.m_height);
            }

            return false;
        }

        /// <summary>
        /// Calculates the hashcode for this <see cref="IronPdf.Extensions.IronPdf_DrawingExSize"/>.
        /// </summary>
        /// <returns></returns>
        public override int GetHashCode() {
            int num1 = m_width + m_height;
            return num1 * (num1 + 2) / 5 + m_width;
        }

        /// <summary>
        /// Sets the width and height of this <see cref="IronPdf.Extensions.IronPdf_DrawingExSize"/>.
        /// </summary>
        /// <param name="width">The horizontal length of this <see cref="IronPdf.Extensions.IronPdf_DrawingExSize"/>.</param>
        /// <param name="height">The vertical length of this <see cref="IronPdf.Extensions.IronPdf_DrawingExSize"/>.</param>
        public override void SetSize(double width, double height) {
            m_width = (int)Math.Ceiling(width);
            m_height = (int)Math.Ceiling(height);
        }
        public void SetSize(int width, int height) {
            m_width = width;
            m_height = height;
        }

        public override string ToString() {
            return String.Format(CultureInfo.CurrentCulture, "{0}", new object[] { base.GetType().Name, m_width, m_height });
        }

        public int Width {
            set => m_width = value;
            get => m_width;
        }

        public override double width => Width;

        public int Height { get => m_height; set => m_height = value; }
        public override double height => Height;

        public IronPdf_DrawingExSize Size {
            get => new IronPdf_DrawingExSize(m_width, m_height);
            set => SetSize(value.Width, value.Height);
        }

    }
#pragma warning restore CS0693
}
