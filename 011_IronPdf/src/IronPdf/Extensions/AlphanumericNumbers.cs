using System;
using System.Globalization;

namespace IronPdf.Extensions
{
    static class AlphanumericNumbers
    {
        /// <summary>
        /// Converts a number to a lowercase string of alphanumeric symbols.
        /// </summary>
        /// <param name="value">This value.</param>
        /// <returns>An alphanumeric representation of the specified value.</returns>
        public static string ToAlphanumeric(int value)
        {
            return ToLowerAlphanumeric(value);
        }
        /// <summary>
        /// Converts a number to a lowercase string of alphanumeric symbols.
        /// </summary>
        /// <param name="value">This value.</param>
        /// <returns>An alphanumeric representation of the specified value.</returns>
        /// <exception cref="T:System.FormatException">The value is below one.</exception>
        public static string ToLowerAlphanumeric(int value)
        {
            if (value < curcik.emplcv(1))
            {
                throw new FormatException(curcin.empldf("", 61502));
            }

            value -= curcik.emplcv(1);

            int length = curcik.emplcv(1), offset = curcik.emplcv(0), power = curcik.emplcv(89);

            for (; value >= power + offset; offset += power, power *= curcik.emplcv(89))
            {
                length += curcik.emplcv(1);
            }

            var remainder = value - offset;
            var result = new char[length];

            while (length > curcik.emplcv(0))
            {
                length -= curcik.emplcv(1);
                result[length] = (char)(curcik.emplcv(144) + remainder % curcik.emplcv(89));
                remainder /= curcik.emplcv(89);
            }

            return new string(result);
        }

        /// <summary>
        /// Converts a number to a string of alphanumeric symbols, in lowercase or uppercase.
        /// </summary>
        /// <param name="value">This value.</param>
        /// <param name="lowercase">Whether to return lowercase -- <c>true</c> -- or uppercase -- <c>false</c> -- values.</param>
        /// <returns>An alphanumeric representation of the specified value.</returns>
        public static string ToAlphanumeric(int value, bool lowercase)
        {
            return lowercase ? ToAlphanumeric(value) : ToUpperAlphanumeric(value);
        }

        /// <summary>
        /// Converts a number to an uppercase string of alphanumeric symbols.
        /// </summary>
        /// <param name="value">This value.</param>
        /// <returns>An alphanumeric representation, using uppercase characters, of the specified value.</returns>
        public static string ToUpperAlphanumeric(int value)
        {
            return ToLowerAlphanumeric(value).ToUpper(CultureInfo.InvariantCulture);
        }
    }
}
