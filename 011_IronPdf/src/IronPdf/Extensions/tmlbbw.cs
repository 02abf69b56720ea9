/*
 * Compares doubles and small multi-field values with a tolerance instead of exact equality, and
 * builds ordering and range tests on that comparison. taamrv is the core: the four struct
 * comparers apply it field by field, stopping at the first mismatch through &&, and the strict and
 * non-strict ordering tests combine a plain < or > with it. taamsa, taamsg and taamsh use absolute
 * thresholds instead.
 */
using System;

namespace IronPdf.Extensions
{
    internal static partial class tmlbbw
    {
        private const double ssjwfh = 2.220446049250313e-16;
        private const float ssjwfi = 1.175494e-38f;
        private const double ssjwfj = 2.220446049250313e-15;

        private static readonly double[] ssjwfk;

        public static bool taamrv(double left, double right)
        {
            // double.Equals, unlike ==, treats two NaN values as equal, so NaN paired with NaN
            // takes this branch; the shortcut also matters for two equal infinities, whose
            // difference would be NaN and fail both tolerance checks.
            if (left.Equals(right))
            {
                return tmless.cilcdv(2) != 0;
            }
            // The tolerance is relative, growing with the size of both operands, while the added
            // term keeps the band from depending only on their magnitude when both are near zero.
            double tolerance = (Math.Abs(left) + Math.Abs(right) + tmless.cilcdy(84)) * tmless.cilcdy(85);
            double difference = left - right;

            // Both bounds are strict, so a difference exactly equal to the tolerance counts as
            // unequal.
            if (-tolerance < difference)
            {
                return tolerance > difference;
            }

            return tmless.cilcdv(0) != 0;
        }

        public static bool taamrw(tmlbgi left, tmlbgi right)
        {
            return taamrv(left.cbhlyp, right.cbhlyp) && taamrv(left.cbhlyq, right.cbhlyq);
        }

        public static bool taamrx(tmlbgk left, tmlbgk right)
        {
            // When left is flagged, the result is only whether right is flagged, and the other
            // fields are never compared.
            if (left.jooyrd)
            {
                return right.jooyrd;
            }

            if (right.jooyrd)
            {
                return tmless.cilcdv(0) != 0;
            }
            return taamrv(left.jooyrm, right.jooyrm) &&
                   taamrv(left.jooyrn, right.jooyrn) &&
                   taamrv(left.jooyrc, right.jooyrc) &&
                   taamrv(left.jooyrl, right.jooyrl);
        }

        public static bool taamry(tmlbgl left, tmlbgl right)
        {
            return taamrv(left.wiefag, right.wiefag) && taamrv(left.wiefae, right.wiefae);
        }

        public static bool taamrz(tmlbgq left, tmlbgq right)
        {
            return taamrv(left.ldafrc, right.ldafrc) && taamrv(left.ldafrd, right.ldafrd);
        }

        public static bool taamsa(double left, double right, int precision)
        {
            if (left == right)
            {
                return tmless.cilcdv(2) != 0;
            }

            // precision indexes the ssjwfk threshold table, so it must be a valid index or an
            // IndexOutOfRangeException is thrown; unlike taamrv, two NaNs fall through == and then
            // fail this test.
            return Math.Abs(left - right) < ssjwfk[precision];
        }

        public static int taamsb(double value)
        {
            // A constant offset, with its sign chosen by which side of the threshold the value
            // lies, is applied before the int cast, which truncates toward zero; NaN fails the <
            // test and takes this branch.
            if (!(tmless.cilcdy(17) < value))
            {
                return (int)(value - tmless.cilcdy(38));
            }

            return (int)(value + tmless.cilcdy(38));
        }

        public static bool taamsc(double left, double right)
        {
            // A value above right but inside taamrv's tolerance band is reported as not greater.
            return left > right && !taamrv(left, right);
        }

        public static bool taamsd(double left, double right)
        {
            // For finite inputs this is exactly the negation of taamsi.
            return left > right || taamrv(left, right);
        }

        public static bool taamse(double value)
        {
            // Inclusive range test whose two ends are each widened by taamrv's tolerance.
            return taamsd(value, tmless.cilcdy(17)) && taamsj(value, tmless.cilcdy(25));
        }

        public static bool taamsg(double value)
        {
            // Uses a fixed absolute tolerance rather than the relative one in taamrv.
            return Math.Abs(value - tmless.cilcdy(25)) < tmless.cilcdy(174);
        }

        public static bool taamsh(double value)
        {
            return Math.Abs(value) < tmless.cilcdy(174);
        }

        public static bool taamsi(double left, double right)
        {
            return left < right && !taamrv(left, right);
        }

        public static bool taamsj(double left, double right)
        {
            // Checks whether a is less than or (within a small epsilon of) b
            return left < right || taamrv(left, right);
        }

        public static bool taamsk(tmlbgk value)
        {
            // Checks the four fields in order and stops at the first one that passes taamsf.
            return taamsf(value.jooyrm) || taamsf(value.jooyrn) || taamsf(value.jooyrc) || taamsf(value.jooyrl);
        }

        /// <summary>
        /// Explicit layout puts the double and the ulong at the same offset, so a value written to
        /// owoufx can be read back as its 64 raw bits through owoufy.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Explicit)]
        private struct mcqius
        {
            [System.Runtime.InteropServices.FieldOffset(0)]
            internal double owoufx;
            [System.Runtime.InteropServices.FieldOffset(0)]
            internal readonly ulong owoufy;
        }
    }
}
