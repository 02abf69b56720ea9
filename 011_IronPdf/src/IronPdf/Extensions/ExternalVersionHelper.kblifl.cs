using System;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Provides a collection of overloaded and general purpose extension methods for the operands.
    /// </summary>
    internal static class FuzzyComparisonExtensions
    {
        #region Fuzzy Comparisons by Tolerance

        /// <summary>
        /// Used as upper last significant unit of precision value on comparison/calculation processes.
        /// </summary>
        private const double Epsilon = 2.220446049250313e-16;

        /// <summary>
        /// Determines whether two double values are equal within a relative tolerance.
        /// </summary>
        ///
        /// <param name="value"> First value to compare.</param>
        /// <param name="other"> Second value to compare.</param>
        ///
        /// <returns>
        /// Returns true if both values are equal within the tolerance, otherwise false.
        /// </returns>
        public static bool FuzzyEquals(this double value, double other)
        {
            double difference;

            if (value == other)
                return true;

            var tolerance = (Math.Abs(value) + Math.Abs(other) + Epsilon) * Epsilon;
            difference = value - other;

            if (!(-tolerance < difference))
                return false;

            return tolerance > difference;
        }


        /// <summary>
        /// Determines whether two single values are equal within a relative tolerance.
        /// </summary>
        ///
        /// <param name="value"> First value to compare.</param>
        /// <param name="other"> Second value to compare.</param>
        ///
        /// <returns>
        /// Returns true if both values are equal within the tolerance, otherwise false.
        /// </returns>
        public static bool FuzzyEquals(this float value, float other)
        {
            Single difference;

            if (value == other)
                return true;

            var tolerance = (Math.Abs(value) + Math.Abs(other) + Epsilon) * Epsilon;
            difference = (Single) (value - other);

            if (!(-tolerance < difference))
                return false;

            return tolerance > difference;
        }

        /// <summary>
        /// Determines whether a double value is greater than or equal to another within a relative tolerance.
        /// </summary>
        ///
        /// <param name="value"> Value on the left hand.</param>
        /// <param name="other"> Value on the right hand.</param>
        ///
        /// <returns>
        /// Returns true if the values are equal within the tolerance or the left value is greater, otherwise false.
        /// </returns>
        public static bool FuzzyGreaterOrEqual(this double value, double other)
        {
            return FuzzyEquals(value, other) ? true : value > other;
        }

        /// <summary>
        /// Determines whether a single value is greater than or equal to another within a relative tolerance.
        /// </summary>
        ///
        /// <param name="value"> Value on the left hand.</param>
        /// <param name="other"> Value on the right hand.</param>
        ///
        /// <returns>
        /// Returns true if the values are equal within the tolerance or the left value is greater, otherwise false.
        /// </returns>
        public static bool FuzzyGreaterOrEqual(this float value, float other)
        {
            return FuzzyEquals(value, other) ? true : value > other;
        }

        /// <summary>
        /// Determines whether a double value is greater than another and not equal to it within a relative tolerance.
        /// </summary>
        ///
        /// <param name="value"> Value on the left hand.</param>
        /// <param name="other"> Value on the right hand.</param>
        ///
        /// <returns>
        /// Returns true if the values are not equal within the tolerance and the left value is greater, otherwise false.
        /// </returns>
        public static bool FuzzyGreater(this double value, double other)
        {
            return FuzzyEquals(value, other) ? false : value > other;
        }

        /// <summary>
        /// Determines whether a single value is greater than another and not equal to it within a relative tolerance.
        /// </summary>
        ///
        /// <param name="value"> Value on the left hand.</param>
        /// <param name="other"> Value on the right hand.</param>
        ///
        /// <returns>
        /// Returns true if the values are not equal within the tolerance and the left value is greater, otherwise false.
        /// </returns>
        public static bool FuzzyGreater(this float value, float other)
        {
            return FuzzyEquals(value, other) ? false : value > other;
        }

        /// <summary>
        /// Determines whether a double value is less than or equal to another within a relative tolerance.
        /// </summary>
        ///
        /// <param name="value"> Value on the left hand.</param>
        /// <param name="other"> Value on the right hand.</param>
        ///
        /// <returns>
        /// Returns true if the values are equal within the tolerance or the left value is less, otherwise false.
        /// </returns>
        public static bool FuzzyLessOrEqual(this double value, double other)
        {
            return FuzzyEquals(value, other) ? true : value < other;
        }

        /// <summary>
        /// Determines whether a single value is less than or equal to another within a relative tolerance.
        /// </summary>
        ///
        /// <param name="value"> Value on the left hand.</param>
        /// <param name="other"> Value on the right hand.</param>
        ///
        /// <returns>
        /// Returns true if the values are equal within the tolerance or the left value is less, otherwise false.
        /// </returns>
        public static bool FuzzyLessOrEqual(this float value, float other)
        {
            return FuzzyEquals(value, other) ? true : value < other;
        }

        /// <summary>
        /// Determines whether a double value is less than another and not equal to it within a relative tolerance.
        /// </summary>
        ///
        /// <param name="value"> Value on the left hand.</param>
        /// <param name="other"> Value on the right hand.</param>
        ///
        /// <returns>
        /// Returns true if the values are not equal within the tolerance and the left value is less, otherwise false.
        /// </returns>
        public static bool FuzzyLess(this double value, double other)
        {
            return FuzzyEquals(value, other) ? false : value < other;
        }

        /// <summary>
        /// Determines whether a single value is less than another and not equal to it within a relative tolerance.
        /// </summary>
        ///
        /// <param name="value"> Value on the left hand.</param>
        /// <param name="other"> Value on the right hand.</param>
        ///
        /// <returns>
        /// Returns true if the values are not equal within the tolerance and the left value is less, otherwise false.
        /// </returns>
        public static bool FuzzyLess(this float value, float other)
        {
            return FuzzyEquals(value, other) ? false : value < other;
        }

        /// <summary>
        /// Determines whether two double values differ beyond a relative tolerance.
        /// </summary>
        ///
        /// <param name="value"> First value to compare.</param>
        /// <param name="other"> Second value to compare.</param>
        ///
        /// <returns>
        /// Returns true if the values are not equal within the tolerance, otherwise false.
        /// </returns>
        public static bool FuzzyNotEquals(this double value, double other)
        {
            return FuzzyEquals(value, other) == false;
        }

        /// <summary>
        /// Determines whether two single values differ beyond a relative tolerance.
        /// </summary>
        ///
        /// <param name="value"> First value to compare.</param>
        /// <param name="other"> Second value to compare.</param>
        ///
        /// <returns>
        /// Returns true if the values are not equal within the tolerance, otherwise false.
        /// </returns>
        public static bool FuzzyNotEquals(this float value, float other)
        {
            return FuzzyEquals(value, other) == false;
        }

        #endregion
    }
}
