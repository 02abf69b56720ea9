using System;
using System.Globalization;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Provides a collection of overloaded and general purpose helper methods for the operands.
    /// </summary>
    internal static class OperandHelper
    {
        #region Case-Insensitive Invariant String Comparison

        /// <summary>
        /// Compares two string values case-insensitively under the invariant culture.
        /// </summary>
        ///
        /// <param name="left"> First string value to be compared with second one's value.</param>
        /// <param name="right"> Second string value to be compared with first one's value.</param>
        ///
        /// <returns>
        /// Returns an integer value denotes comparison result:
        /// <ul>
        /// <li> Returns a positive value if the string value on the left hand is greater than one on the right.</li>
        /// <li> Returns a negative value if the string value on the left hand is less than one on the right.</li>
        /// <li> Returns 0 if both of string values are equal.</li>
        /// </ul>
        /// </returns>
        public static int Compare(String left, String right)
        {
            return CultureInfo.InvariantCulture.CompareInfo.Compare(left, right, CompareOptions.IgnoreCase);
        }

        /// <summary>
        /// Determines a case-insensitive invariant culture equality for two string values.
        /// </summary>
        ///
        /// <param name="left"> First string value to be compared with second one's value.</param>
        /// <param name="right"> Second string value to be compared with first one's value.</param>
        ///
        /// <returns>
        /// Returns a boolean value representing whether the comparison of both operands is zero.
        /// </returns>
        public static bool AreEqual(String left, String right)
        {
            return CultureInfo.InvariantCulture.CompareInfo.Compare(left, right, CompareOptions.IgnoreCase) == 0;
        }

        #endregion

        #region 32-Bit Shift Operands

        /// <summary>
        /// Shifts a 32-bit signed unit to the right, filling the vacated left bits with zeros.
        /// </summary>
        ///
        /// <param name="value"> 32-bit signed integer unit to be shifted at the right.</param>
        /// <param name="bits"> A value to identify bit counts to shift.</param>
        ///
        /// <returns> Returns a 32-bit signed integer which is shifted at the right with zero fill.</returns>
        public static int UnsignedShiftRight(int value, int bits)
        {
            if (bits < 1)
                return value;

            var shifted = (int) ((uint) value >> (bits & 31));
            return shifted;
        }

        #endregion
    }
}
