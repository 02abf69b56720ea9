using Iron.Pdf.Extensions;
using IronSoftware.Exceptions;
using System.Diagnostics.CodeAnalysis;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Encapsulates a series of extended methods on native data types.
    /// </summary>
    public static class StringExtension
    {
        /// <summary>
        /// <para>
        /// Provides a static method to determine whether or not a string is null or empty.
        /// </para>
        /// <para>
        /// So: myString.IsNullOrEmpty() instead of string.IsNullOrEmpty(myString);
        /// </para>
        /// </summary>
        /// <param name="value">The string to test.</param>
        /// <returns>True if the string is null or empty; otherwise false.</returns>
        public static bool IsNullOrEmpty([NotNullWhen(false)] this string? value)
        {
            // This wraps the framework method so it can be called on a null reference.
            // NotNullWhen(false) lets the compiler treat value as non-null after a false result.
            return string.IsNullOrEmpty(value);
        }

        /// <summary>
        /// <para>
        /// Provides a static method to determine whether or not a string is a number.
        /// </para>
        /// </summary>
        /// <param name="value">The string to test.</param>
        /// <returns>True if the string is not empty and consists only of digits; otherwise false.</returns>
        public static bool IsNumber(this string value)
        {
            // A null or empty string returns false before All runs, so an empty string never
            // counts as a number. char.IsDigit accepts any Unicode decimal digit, not only '0' to
            // '9'. Signs, spaces, separators and decimal points make the result false, so "-1" and
            // "1.5" fail. There is no length limit, so a true result does not mean the value fits
            // in an int or long.
            return !string.IsNullOrEmpty(value) && value.All(char.IsDigit);
        }
    }
}
