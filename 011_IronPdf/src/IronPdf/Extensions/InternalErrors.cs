namespace IronPdf.Extensions
{
    using System;
    using System.Globalization;

    /// <summary>
    /// Provides helper functions that throw internal errors.
    /// </summary>
    static class InternalErrors
    {
        /// <summary>
        /// Throws an error for an invalid character.
        /// </summary>
        /// <param name="value">The invalid value.</param>
        public static void ThrowInvalidChar(char value)
        {
            Throw(String.Format(CultureInfo.InvariantCulture, "Invalid value '{0}'.", (int)value));
        }

        /// <summary>
        /// Throws an error.
        /// </summary>
        /// <param name="message">The error message.</param>
        public static void Throw(string message)
        {
            throw new xmuysp(message);
        }

        /// <summary>
        /// Throws an error with an inner exception.
        /// </summary>
        /// <param name="message">The error message.</param>
        /// <param name="innerException">The inner exception.</param>
        public static void Throw(string message, Exception innerException)
        {
            throw new xmuysp(message, innerException);
        }

        /// <summary>
        /// Throws an error for an invalid encoding value.
        /// </summary>
        public static void ThrowInvalidEncoding(long value)
        {
            Throw(String.Format(CultureInfo.InvariantCulture, "Invalid CMap encoding: 0x{0:X04}.", value));
        }

   }
}
