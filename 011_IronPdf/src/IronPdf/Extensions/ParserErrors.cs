namespace IronPdf.Extensions
{
    using System;
    using System.Globalization;

    /// <summary>
    /// Provides helper functions that throw parser errors.
    /// </summary>
    static class ParserErrors
    {
        /// <summary>
        /// Throws an error for an unexpected character.
        /// </summary>
        /// <param name="value">The character.</param>
        public static void ThrowInvalidChar(char value)
        {
            Check(String.Format(CultureInfo.InvariantCulture, "Unexpected enum value '{0}'.", (int)value));
        }

        /// <summary>
        /// Throws an error for an unexpected token.
        /// </summary>
        /// <param name="value">The token.</param>
        public static void ThrowInvalidToken(string value)
        {
            Check(String.Format(CultureInfo.InvariantCulture, "Unexpected enum value '{0}'.", value));
        }

        /// <summary>
        /// Throws an error if the condition is false.
        /// </summary>
        public static void Check(string message, bool condition = false)
        {
            if (!(condition))
                throw new xmuyru(message);
        }

        /// <summary>
        /// Throws an error with an inner exception.
        /// </summary>
        public static void Throw(string message, Exception innerException)
        {
            throw new xmuyru(message, innerException);
        }

    }
}
