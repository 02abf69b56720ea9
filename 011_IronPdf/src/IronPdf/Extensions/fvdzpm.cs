/*
 * Returns a new byte array of the requested size, filled by the shared static generator through
 * fruekp.
 */
#nullable disable
namespace IronPdf.Extensions
{
    internal sealed class fvdzpm
    {
        private fvdzpm()
        {
        }

        public static byte[] lcpncq(int size)
        {
            byte[] array;
            fvdzpm.generator.fruekp(array = new byte[size]);
            return array;
        }

        private static readonly fvdzpr generator;
    }
}
