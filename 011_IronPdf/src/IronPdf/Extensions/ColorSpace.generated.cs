/*
 * Exposes four fixed color space values through read-only static properties, each backed by a
 * private static readonly field that code outside this class cannot reassign.
 */
namespace IronPdf.Extensions
{
    internal static class ColorSpaceConstants
    {
        private static readonly ColorSpaceValue value1;

        private static readonly ColorSpaceValue value2;

        private static readonly ColorSpaceValue value3;

        private static readonly ColorSpaceValue value4;

        public static ColorSpaceValue Value1 => value1;

        public static ColorSpaceValue Value2 => value2;

        public static ColorSpaceValue Value3 => value3;

        public static ColorSpaceValue Value4 => value4;
    }
}
