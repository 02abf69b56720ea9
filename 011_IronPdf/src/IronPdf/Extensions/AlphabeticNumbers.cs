using System;
using System.Globalization;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Static helpers that convert <see cref="T:System.Int32"/> values to alphabetic strings.
    /// </summary>
    static class AlphabeticNumbers
    {
        /// <summary>
        /// Converts a <see cref="T:System.Int32"/> to a lowercase alphabetical <see cref="T:System.String"/> representation.
        /// </summary>
        /// <param name="value">This value.</param>
        /// <returns>A lowercase alphabetical representation of the specified value.</returns>
        public static string ToAlphabetic(int value)
        {
            return ToLowerAlphabetic(value);
        }
        /// <summary>
        /// Converts a <see cref="T:System.Int32"/> to a lowercase alphabetical <see cref="T:System.String"/> representation.
        /// </summary>
        /// <param name="value">This value.</param>
        public static string ToLowerAlphabetic(int value)
        { return ToAlphabetic(value, curcik.emplcv(1) != 0); }
        /// <summary>
        /// Converts a <see cref="T:System.Int32"/> to an alphabetical <see cref="T:System.String"/> representation.
        /// </summary>
        /// <param name="value">This value.</param>
        /// <param name="oneIndexed">Selects which of the two character ranges the digits are taken from.</param>
        /// <returns>
        /// An alphabetical representation of the specified value, or an empty string when the value is below one.
        /// </returns>
        public static string ToAlphabetic(int value, bool oneIndexed)
        {
            if (value < curcik.emplcv(1))
            {
                return string.Empty;
            }

            value -= curcik.emplcv(1);

            int length = curcik.emplcv(1), offset = curcik.emplcv(0), power = curcik.emplcv(87);

            for (; value >= power + offset; offset += power, power *= curcik.emplcv(87))
            {
                length += curcik.emplcv(1);
            }

            var remainder = value - offset;
            var result = new char[length];

            while (length > curcik.emplcv(0))
            {
                length -= curcik.emplcv(1);

                result[length] = (char)(remainder % curcik.emplcv(87));

                if (result[length] > curcik.emplcv(35))
                {
                    result[length]++;
                }

                result[length] += (char)(oneIndexed ? curcik.emplcv(2937) : curcik.emplcv(2914));

                result[length] = curagq.fuiitu(result[length]);

                remainder /= curcik.emplcv(87);
            }

            return new string(result);
        }

        /// <summary>
        /// Converts a <see cref="T:System.Int32"/> to an uppercase alphabetical <see cref="T:System.String"/> representation.
        /// </summary>
        /// <param name="value">This value.</param>
        /// <returns>An uppercase alphabetical representation of the specified value.</returns>
        public static string ToUpperAlphabetic(int value)
        {
            return ToLowerAlphabetic(value).ToUpper(CultureInfo.InvariantCulture);
        }
    }
}
