/*
 * Extension methods on curbhp. One follows piwwgh from each curbmx element until it reaches an
 * element that is not a curbmx, and returns that element. Every other method is a single type test
 * that reports whether the element is one named type.
 */
namespace IronPdf.Extensions
{
    internal static class cuqwmi
    {
        /// <summary>
        /// The recursion, not the loop, does the unwrapping: a curbmx whose piwwgh is a curbmx
        /// wrapping a curbhb returns that curbhb, and a null piwwgh ends with null.
        /// </summary>
        public static curbhp wjlwwj(this curbhp element)
        {
            var current = element;
            while (current != null)
            {
                if (current.wjlwwt())
                {
                    return ((curbmx)current).piwwgh.wjlwwj();
                }

                // The loop body runs at most once, so this break returns a non-curbmx element
                // unchanged.
                break;
            }

            return element;
        }

        /// <summary>
        /// Each test uses is, so it returns false for null and true for types derived from the
        /// named one.
        /// </summary>
        public static bool wjlwwk(this curbhp element)
        {
            return element is curbhb;
        }

        public static bool wjlwwl(this curbhp element)
        {
            return element is curbhc;
        }

        public static bool wjlwwm(this curbhp element)
        {
            return element is curbhg;
        }

        public static bool wjlwwn(this curbhp element)
        {
            return element is curbhq;
        }

        public static bool wjlwwo(this curbhp element)
        {
            return element is curbhs;
        }

        public static bool wjlwwp(this curbhp element)
        {
            return element is curbhv;
        }

        public static bool wjlwwq(this curbhp element)
        {
            return element is curbhx;
        }

        public static bool wjlwwr(this curbhp element)
        {
            return element is curbia;
        }

        public static bool wjlwws(this curbhp element)
        {
            return element is curbii;
        }

        public static bool wjlwwt(this curbhp element)
        {
            return element is curbmx;
        }

        public static bool wjlwwu(this curbhp element)
        {
            return element is curbil;
        }
    }
}
