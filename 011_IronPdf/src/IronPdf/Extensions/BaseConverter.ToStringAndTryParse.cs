using System;
using System.Text;

namespace IronPdf.Extensions
{
	internal static partial class BaseConverter
	{
		/// <summary>
		/// Parses an int value into a string representation
		/// </summary>
		/// <param name="value">Int value to be parsed</param>
		/// <param name="baseChars">Character string of the base to parse to</param>
		/// <returns></returns>
		public static string ToString(int value, string baseChars)
		{
			return ToString((ulong)value, baseChars);
		}

		/// <summary>
		/// Parses an unsigned long value to a base number
		/// </summary>
		/// <param name="value">Value to be parsed</param>
		/// <param name="baseChars">Character string to use as base (binary "0,1", hex "0,1..9,a..f")</param>
		/// <returns></returns>
		public static string ToString(ulong value, string baseChars)
		{
			ulong targetBase = (ulong)baseChars.Length;

			var buffer = new StringBuilder();

			// special case to ensure single 0 is not empty string
			do
			{
				ulong index = value % targetBase;
				buffer.Insert(0, baseChars[(int)index].ToString());
				value = (value - index) / targetBase;
			} while (value > 0);

			return buffer.ToString();
		}

		/// <summary>
		/// Attempts to parse an int value from a string
		/// </summary>
		/// <param name="encoded">The encoded base number to parse from</param>
		/// <param name="baseChars">The base to parse the number from (binary 0,1, hex 0,1..9,a..f)</param>
		/// <param name="value">Out value of the number parsed</param>
		/// <returns>Whether int value was successfully parsed</returns>
		public static bool TryParse(string encoded, string baseChars, out int value)
		{
			value = 0;

			ulong upValue;
			if (TryParse(encoded, baseChars, out upValue))
			{
				value = (int)upValue;
				return true;
			}
			return false;
		}

		/// <summary>
		/// Attempts to parse an unsigned long value from a string
		/// </summary>
		/// <param name="encoded">The encoded base number to parse from</param>
		/// <param name="baseChars">The base to parse the number from (binary 0,1, hex 0,1..9,a..f)</param>
		/// <param name="value">Out value of the number parsed</param>
		/// <returns>Whether the value was successfully parsed</returns>
		public static bool TryParse(string encoded, string baseChars, out ulong value)
		{
			var targetBase = (ulong)baseChars.Length;
			value = 0;

			for (int i = 0; i < encoded.Length; ++i)
			{
				int index = baseChars.IndexOf(encoded[i]);
				if (index < 0) return false;

				try
				{
					value = checked(value * targetBase);
					value = checked(value + (uint)index);
				}
				catch (OverflowException)
				{
					return false;
				}
			}
			return true;
		}
	}
}
