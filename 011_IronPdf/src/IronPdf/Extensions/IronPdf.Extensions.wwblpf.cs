/*
 * A concrete SizeBase whose Create factory returns a new instance holding the given width and
 * height unchanged.
 */
namespace IronPdf.Extensions
{
    internal sealed class SizeValue : SizeBase
    {
        internal SizeValue(int width, int height) : base(width, height)
        {
        }

        public static SizeBase Create(int width, int height) => new SizeValue(width, height);
    }
}
