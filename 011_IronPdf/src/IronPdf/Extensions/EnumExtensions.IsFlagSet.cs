/*
 * Reports whether every bit of flag is set in instance by comparing both as long values; a zero
 * flag always passes.
 */
using System;


namespace IronPdf.Extensions
{
    internal static partial class EnumExtensions
    {
        public static bool IsFlagSet(this Enum instance, Enum flag)
        {
            long value = Convert.ToInt64(instance);
            long bitVal = Convert.ToInt64(flag);
            return ((value & bitVal) == bitVal);
        }
    }
}
