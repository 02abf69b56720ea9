using System;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Helper methods to work with enumerations.
    /// </summary>
    internal static class EnumExtensions
    {
        /// <summary>
        /// Returns whether a flag enum is set or not.
        /// </summary>
        /// <param name="value">The enum instance.</param>
        /// <param name="flag">The flag checked on.</param>
        public static bool IsFlagSet(this Enum value, Enum flag)
        {
            long valueBits = Convert.ToInt64(value);
            long flagBits = Convert.ToInt64(flag);

            return (valueBits & flagBits) == flagBits;
        }
    }
}
