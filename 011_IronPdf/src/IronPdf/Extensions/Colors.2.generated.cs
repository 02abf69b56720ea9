/*
 * Holds twelve color matrix presets as private static readonly fields and exposes each one through
 * a matching read-only static property, so callers can read the presets but cannot replace them.
 */
namespace IronPdf.Extensions
{
    internal static class ColorMatrixPresets
    {
        /// <summary>
        /// Because these fields are static readonly, they can be assigned only while this class is
        /// initialized, and every later read sees that same stored value.
        /// </summary>
        private static readonly ColorMatrix matrix1;

        private static readonly ColorMatrix matrix2;

        private static readonly ColorMatrix matrix3;

        private static readonly ColorMatrix matrix4;

        private static readonly ColorMatrix matrix5;

        private static readonly ColorMatrix matrix6;

        private static readonly ColorMatrix matrix7;

        private static readonly ColorMatrix matrix8;

        private static readonly ColorMatrix matrix9;

        private static readonly ColorMatrix matrix10;

        private static readonly ColorMatrix matrix11;

        private static readonly ColorMatrix matrix12;

        /// <summary>
        /// Each getter returns its backing field directly, and Matrix1 through Matrix12 map one to
        /// one onto matrix1 through matrix12.
        /// </summary>
        public static ColorMatrix Matrix1 => matrix1;

        public static ColorMatrix Matrix2 => matrix2;

        public static ColorMatrix Matrix3 => matrix3;

        public static ColorMatrix Matrix4 => matrix4;

        public static ColorMatrix Matrix5 => matrix5;

        public static ColorMatrix Matrix6 => matrix6;

        public static ColorMatrix Matrix7 => matrix7;

        public static ColorMatrix Matrix8 => matrix8;

        public static ColorMatrix Matrix9 => matrix9;

        public static ColorMatrix Matrix10 => matrix10;

        public static ColorMatrix Matrix11 => matrix11;

        public static ColorMatrix Matrix12 => matrix12;
    }
}
