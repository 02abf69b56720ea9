/*
 * Compares doubles, and several composite types built from doubles, with a tolerance, and rounds
 * doubles to int. The relative AlmostEqual(double, double) is the core check. The ordering tests
 * fall back to it when the plain comparison fails, and the composite overloads apply it member by
 * member. Another overload uses a fixed absolute tolerance picked from AbsoluteTolerances by
 * index.
 */
using System;
using System.Runtime.InteropServices;

namespace IronPdf.Extensions
{
    internal static partial class DoubleExtensions
    {
        #region Instantiation

        /// <summary>
        /// Value and Bits share offset 0, so Bits reads the raw IEEE 754 bit pattern of whatever
        /// Value holds, with no numeric conversion.
        /// </summary>
        [StructLayout(LayoutKind.Explicit)]
        private struct DoubleBits
        {
            [FieldOffset(0)] internal double Value;
            [FieldOffset(0)] internal readonly ulong Bits;
        }

        // Machine epsilon (for double). Epsilon value is 2^-52
        private const double MachineEpsilon = 2.220446049250313e-16;

        // Ten times the machine epsilon
        private const double TenEpsilon = 2.220446049250313e-15;

        // Minimum normal (for float)
        private const float MinimumNormalFloat = 1.175494e-38f;

        /// <summary>
        /// Read only by the AlmostEqual overload that takes an index; an index outside the array
        /// throws IndexOutOfRangeException.
        /// </summary>
        private static readonly double[] AbsoluteTolerances;

        #endregion

        #region Equals

        public static bool AlmostEqual(this double value, double other)
        {
            // Equals matches equal infinities, whose difference would be NaN, and it treats NaN as
            // equal to NaN, which == does not.
            if (value.Equals(other))
            {
                return lvmxrj.dykfqh(1) != 0;
            }

            // The tolerance grows with the combined magnitude of both operands: lvmxrj.aybw(82) is
            // added to that sum, and the total is scaled by lvmxrj.aybw(83).
            var amount = (Math.Abs(value) + Math.Abs(other) + lvmxrj.aybw(82)) * lvmxrj.aybw(83);

            var difference = value - other;

            // Both bounds are strict, and a NaN difference fails both comparisons.
            return -amount < difference && amount > difference;
        }

        public static bool AlmostEqual(this double value, double other, int index)
        {
            // This uses ==, so NaN never matches here, and NaN then fails the < test as well.
            if (value == other)
            {
                return lvmxrj.dykfqh(1) != 0;
            }

            return Math.Abs(value - other) < AbsoluteTolerances[index];
        }

        public static bool AlmostEqual(this lvmuln value, lvmuln other)
        {
            return value.ptqvue.AlmostEqual(other.ptqvue) && value.ptqvuf.AlmostEqual(other.ptqvuf);
        }

        /// <summary>
        /// If plkamc is set on either side, that flag decides the result before any other member is
        /// compared.
        /// </summary>
        public static bool AlmostEqual(this lvmulp value, lvmulp other)
        {
            if (value.plkamc)
            {
                return other.plkamc;
            }

            if (other.plkamc)
            {
                return lvmxrj.dykfqh(0) != 0;
            }

            return AlmostEqual(value.plkamc, other.plkamc)
                   && AlmostEqual(value.plkamd, other.plkamd)
                   && AlmostEqual(value.plkamf, other.plkamf)
                   && AlmostEqual(value.plkame, other.plkame);
        }

        public static bool AlmostEqual(this lvmulq value, lvmulq other)
        {
            return value.neuoeh.AlmostEqual(other.neuoeh) && value.neuoei.AlmostEqual(other.neuoei);
        }

        public static bool AlmostEqual(this lvmulv value, lvmulv other)
        {
            return value.rpritz.AlmostEqual(other.rpritz) && value.rpriua.AlmostEqual(other.rpriua);
        }

        /// <summary>
        /// A value that is larger but still within tolerance is not definitely greater.
        /// </summary>
        public static bool IsDefinitelyGreater(this double value, double other)
        {
            if (value > other)
            {
                return !value.AlmostEqual(other);
            }

            return lvmxrj.dykfqh(0) != 0;
        }

        public static bool IsGreaterOrAlmostEqual(this double value, double other)
        {
            // A value that is not strictly greater passes only if it is within tolerance;
            // IsLessOrAlmostEqual mirrors this.
            if (!(value > other))
            {
                return value.AlmostEqual(other);
            }

            return lvmxrj.dykfqh(1) != 0;
        }

        public static bool IsDefinitelyLess(this double value, double other)
        {
            if (value < other)
            {
                return !value.AlmostEqual(other);
            }

            return lvmxrj.dykfqh(0) != 0;
        }

        public static bool IsLessOrAlmostEqual(this double value, double other)
        {
            if (!(value < other))
            {
                return value.AlmostEqual(other);
            }

            return lvmxrj.dykfqh(1) != 0;
        }

        public static bool IsWithinLimits(this double value)
        {
            return value.IsGreaterOrAlmostEqual(lvmxrj.aybw(17)) && value.IsLessOrAlmostEqual(lvmxrj.aybw(21));
        }

        public static bool HasAnySignificant(this lvmulp value)
        {
            return oclkcs(value.plkamc)
                   || oclkcs(value.plkamd)
                   || oclkcs(value.plkamf)
                   || oclkcs(value.plkame);
        }

        public static bool IsNearUpperLimit(this double value)
        {
            return Math.Abs(value - lvmxrj.aybw(21)) < lvmxrj.aybw(172);
        }

        public static bool IsNearZero(this double value)
        {
            return Math.Abs(value) < lvmxrj.aybw(172);
        }

        #endregion

        #region Value-Conversion

        /// <summary>
        /// Shifts the value by lvmxrj.aybw(35) away from lvmxrj.aybw(17), on whichever side it
        /// lies, before the int cast truncates toward zero.
        /// </summary>
        public static int RoundToInt(this double value)
        {
            return value > lvmxrj.aybw(17)
                ? (int) (value + lvmxrj.aybw(35))
                : (int) (value - lvmxrj.aybw(35));
        }

        #endregion
    }
}
