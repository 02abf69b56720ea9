/*
 * Stores a width and height in readonly fields set once by the constructor, and returns them
 * through the Width and Height overrides of DimensionBase.
 */
namespace IronPdf.Extensions
{
    internal abstract class SizeBase : DimensionBase
    {
        private readonly int width;
        private readonly int height;

        public override int Width { get => width; }

        public override int Height { get => height; }

        /// <summary>
        /// Leaves both fields at their default, so Width and Height return 0.
        /// </summary>
        protected SizeBase()
        {
        }

        protected SizeBase(int width, int height)
        {
            this.width = width;
            this.height = height;
        }
    }
}
