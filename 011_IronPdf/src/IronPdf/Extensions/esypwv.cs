using System;

namespace IronPdf.Extensions
{
    /// <summary>   Number system utilities.</summary>
    internal static class esypwv
    {
        /// <summary>   Translate the given number from base 10 to the given other base.</summary>
        ///
        /// <param name="number">  The given number in base 10.</param>
        /// <param name="baseTable">  The base table.</param>
        ///
        /// <returns>   The number encoded in the given base.</returns>
        public static String jndske(Int32 number, String baseTable)
        {
            // Casting a negative Int32 to UInt64 sign-extends it, so negative numbers come out as
            // very large unsigned values rather than with a minus sign.
            return jndskf((UInt64) number, baseTable);
        }

        /// <summary>   Translate the given number from base 10 to the given other base.</summary>
        ///
        /// <param name="number">  The number in base 10.</param>
        /// <param name="baseTable">  The base given by the specified one dimension array of Characters.</param>
        ///
        /// <returns>   The number encoded in the given base.</returns>
        public static String jndskf(UInt64 number, String baseTable)
        {
            // The radix is the length of the table. An empty table makes the modulo throw
            // DivideByZeroException.
            UInt64 radix = (UInt64) baseTable.Length;
            var builder = new System.Text.StringBuilder();
            // A do-while is used so that zero still produces one digit, the table's first
            // character.
            do
            {
                UInt64 remainder = number % radix;
                // Digits come out least significant first, so each one is inserted at the front.
                builder.Insert(esyylg.vnctql(0), baseTable[(Int32) remainder].ToString());
                // Subtracting the remainder first makes the division exact. Plain integer division
                // would give the same quotient.
                number = (number - remainder) / radix;
            }
            while (number > (UInt64) esyylg.vnctql(0));

            return builder.ToString();
        }

        /// <summary>   Translate the given number in string form to its value in base 10.</summary>
        ///
        /// <param name="text">  The number in string form.</param>
        /// <param name="baseTable">  The base table.</param>
        /// <param name="result">  The base 10 value.</param>
        ///
        /// <returns>   true if the translation is successful; otherwise, false.</returns>
        public static Boolean jndskg(String text, String baseTable, out Int32 result)
        {
            result = esyylg.vnctql(0);
            UInt64  value;
            if (jndskh(text, baseTable, out value))
            {
                // The conversion from UInt64 to Int32 is unchecked, so a value that parses but
                // does not fit in Int32 is truncated rather than rejected.
                result = (Int32) value;
                return esyylg.vnctql(2) != 0;
            }

            return esyylg.vnctql(0) != 0;
        }

        /// <summary>   Translate the given number in string form to its value in base 10.</summary>
        ///
        /// <param name="text">  The number in string form.</param>
        /// <param name="baseTable">  The base table.</param>
        /// <param name="result">  The base 10 value.</param>
        ///
        /// <returns>   true if the translation is successful; otherwise, false.</returns>
        public static Boolean jndskh(String text, String baseTable, out UInt64 result)
        {
            // If the table contains repeated characters, IndexOf returns the first match, so
            // parsing may not reverse jndskf for such tables.
            UInt64 radix = (UInt64) baseTable.Length;
            result = (UInt64) esyylg.vnctql(0);
            // An empty text never enters the loop and is reported as a success with a result of
            // zero.
            for (Int32 position = esyylg.vnctql(0); position < text.Length; position += esyylg.vnctql(2))
            {
                Int32 digit = baseTable.IndexOf(text[position]);
                // A character missing from the table fails the whole parse, and the out value
                // keeps the partial result.
                if (digit < esyylg.vnctql(0))
                {
                    return esyylg.vnctql(0) != 0;
                }

                try
                {
                    // Both the multiply and the add are checked, so a value that exceeds UInt64
                    // returns false instead of wrapping around.
                    result = checked(result * radix);
                    result = checked(result + (UInt64) digit);
                }
                catch (OverflowException)
                {
                    return esyylg.vnctql(0) != 0;
                }
            }

            return esyylg.vnctql(2) != 0;
        }
    }
}
