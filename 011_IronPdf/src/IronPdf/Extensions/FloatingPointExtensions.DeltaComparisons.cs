using System;

namespace IronPdf.Extensions
{
    internal static partial class FloatingPointExtensions
    {
        /// <summary>
        /// Smallest such that 1.0+DoubleDelta != 1.0.
        /// Equivalent to <code>System.Math.Pow(2, -52)</code>.
        /// </summary>
        private const double DoubleDelta = 2.220446049250313e-16;

		/// <summary>
		/// Equals the specified double.
		/// </summary>
		/// <param name="value">The value.</param>
		/// <param name="other">The other.</param>
		/// <returns></returns>
		public static bool Equals(this double value, double other)
		{
			if (value == other)
				return true;

			double tolerance = (Math.Abs(value) + Math.Abs(other) + 1.0) * DoubleDelta;
			double difference = value - other;
			return -tolerance < difference && tolerance > difference;
		}

		/// <summary>
		/// Equals the specified value.
		/// </summary>
		/// <param name="value">The value.</param>
		/// <param name="other">The other.</param>
		/// <returns></returns>
		public static bool Equals(this float value, float other)
		{
			if (value == other)
				return true;

			double tolerance = (Math.Abs(value) + Math.Abs(other) + 1.0) * DoubleDelta;
			float difference = value - other;
			return -tolerance < difference && tolerance > difference;
		}

        #region Greater
        
		/// <summary>
		/// Greaters the than or equels.
		/// </summary>
		/// <param name="value">The value.</param>
		/// <param name="other">The other.</param>
		/// <returns></returns>
		public static bool GreaterThanOrEquels(this double value, double other)
		{
			if (Equals(value, other) == true) return true;
			return value > other;
		}

		/// <summary>
		/// Greaters the than or equels.
		/// </summary>
		/// <param name="value">The value.</param>
		/// <param name="other">The other.</param>
		/// <returns></returns>
		public static bool GreaterThanOrEquels(this float value, float other)
		{
			if (Equals(value, other) == true) return true;
			return value > other;
		}

		/// <summary>
		/// Greaters the than.
		/// </summary>
		/// <param name="value">The value.</param>
		/// <param name="other">The other.</param>
		/// <returns></returns>
		public static bool GreaterThan(this double value, double other)
		{
			if (Equals(value, other) == false)
				return value > other;
			return false;
		}
		/// <summary>
		/// Greaters the than.
		/// </summary>
		/// <param name="value">The value.</param>
		/// <param name="other">The other.</param>
		/// <returns></returns>
		public static bool GreaterThan(this float value, float other)
		{
			if (Equals(value, other) == false)
				return value > other; 
			return false;
        }
        #endregion

        #region Lesser
        
		/// <summary>
		/// Lesser thens the or equels.
		/// </summary>
		/// <param name="value">The value1.</param>
		/// <param name="other">The value2.</param>
		/// <returns></returns>
		public static bool LesserThanOrEquels(this double value, double other)
		{
			if (Equals(value, other) == true) return true;
			return value < other;
		}
		/// <summary>
		/// Lesser thens the or equels.
		/// </summary>
		/// <param name="value">The value1.</param>
		/// <param name="other">The value2.</param>
		/// <returns></returns>
		public static bool LesserThanOrEquels(this float value, float other)
		{
			if (Equals(value, other) == true) return true;
			return value < other;
		}

		/// <summary>
		/// Lesser thens the.
		/// </summary>
		/// <param name="value">The value.</param>
		/// <param name="other">The other.</param>
		/// <returns></returns>
		public static bool LesserThan(this double value, double other)
		{
			if (Equals(value, other) == false)
				return value < other;
			return false;
		}
		/// <summary>
		/// Lesser thens the.
		/// </summary>
		/// <param name="value">The value.</param>
		/// <param name="other">The other.</param>
		/// <returns></returns>
		public static bool LesserThan(this float value, float other)
		{
			if (Equals(value, other) == false)
				return value < other;
			return false;
        }
        #endregion

        #region Not equal
        
		/// <summary>
		/// Tells whether the values are not equal within the tolerance.
		/// </summary>
		/// <param name="value">The value.</param>
		/// <param name="other">The other.</param>
		/// <returns></returns>
		public static bool NotEquals(this double value, double other)
		{
			return Equals(value, other) == false;
		}

		/// <summary>
		/// Tells whether the values are not equal within the tolerance.
		/// </summary>
		/// <param name="value">The value.</param>
		/// <param name="other">The other.</param>
		/// <returns></returns>
		public static bool NotEquals(this float value, float other)
		{
			return Equals(value, other) == false;
        }
        #endregion
    }
}
