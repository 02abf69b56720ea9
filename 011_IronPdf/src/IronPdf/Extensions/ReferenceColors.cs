/*
 * Nineteen static readonly fvebnn fields, Color01 through Color19, reachable from anywhere in the
 * assembly because the class is internal.
 */
namespace IronPdf.Extensions
{
    internal static class ReferenceColors
    {
        /// <summary>
        /// As readonly statics these can be assigned only during the class's static initialization;
        /// later code can read them but never reassign them.
        /// </summary>
        public static readonly fvebnn Color01;

        public static readonly fvebnn Color02;

        public static readonly fvebnn Color03;

        public static readonly fvebnn Color04;

        public static readonly fvebnn Color05;

        public static readonly fvebnn Color06;

        public static readonly fvebnn Color07;

        public static readonly fvebnn Color08;

        public static readonly fvebnn Color09;

        public static readonly fvebnn Color10;

        public static readonly fvebnn Color11;

        public static readonly fvebnn Color12;

        public static readonly fvebnn Color13;

        public static readonly fvebnn Color14;

        public static readonly fvebnn Color15;

        public static readonly fvebnn Color16;

        public static readonly fvebnn Color17;

        public static readonly fvebnn Color18;

        public static readonly fvebnn Color19;
    }
}
