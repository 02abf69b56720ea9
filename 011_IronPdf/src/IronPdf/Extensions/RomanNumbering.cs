/*
 * Formats an int as Roman numerals by a greedy walk over a static table of Numeral entries built
 * once by the static constructor. Each entry is appended as often as it fits, then the next entry
 * flagged IsSubtractive is tried as a prefix to form a subtractive pair. Negative input gets one
 * leading character, and values above a threshold have their high part formatted recursively
 * between two marker characters.
 */
using System;
using global::System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using global::System.Text.RegularExpressions;
using System.Linq;
using System.Text;

namespace IronPdf.Extensions
{
	internal sealed class RomanNumbering
	{
		/// <summary>
		/// One table entry: the character to append, its value, and whether it may stand before a
		/// larger entry as a subtractive prefix.
		/// </summary>
		internal class Numeral
		{
			public char Symbol;

			public bool IsSubtractive;

			public int Value;

			internal Numeral(char symbol, int value, bool isSubtractive)
			{
				Symbol = symbol;
				Value = value;
				IsSubtractive = isSubtractive;
			}
		}

		private static readonly Numeral[] Numerals;

		static RomanNumbering()
		{
			// Slots are filled through computed indices rather than in written order.
			// FormatLowerCase walks the array by index, so every slot it reaches must be filled
			// and ordered by decreasing Value.
			Numeral[] array = new Numeral[mumfwq.eyypbk(35)];
			array[mumfwq.eyypbk(0)] = new Numeral((char)mumfwq.eyypbk(153), mumfwq.eyypbk(149), mumfwq.eyypbk(0) != 0);
			array[mumfwq.eyypbk(1)] = new Numeral((char)mumfwq.eyypbk(48), mumfwq.eyypbk(3559), mumfwq.eyypbk(0) != 0);
			array[mumfwq.eyypbk(6)] = new Numeral((char)mumfwq.eyypbk(143), mumfwq.eyypbk(48), mumfwq.eyypbk(1) != 0);
			array[mumfwq.eyypbk(7)] = new Numeral((char)mumfwq.eyypbk(67), mumfwq.eyypbk(100), mumfwq.eyypbk(0) != 0);
			array[mumfwq.eyypbk(2)] = new Numeral((char)mumfwq.eyypbk(69), mumfwq.eyypbk(17), mumfwq.eyypbk(1) != 0);
			array[mumfwq.eyypbk(29)] = new Numeral((char)mumfwq.eyypbk(162), mumfwq.eyypbk(29), mumfwq.eyypbk(0) != 0);
			array[mumfwq.eyypbk(5)] = new Numeral((char)mumfwq.eyypbk(148), mumfwq.eyypbk(1), mumfwq.eyypbk(1) != 0);
			Numerals = array;
		}

		public static string Format(int number)
		{
			return FormatLowerCase(number);
		}

		public static string FormatLowerCase(int number)
		{
			StringBuilder stringBuilder = new StringBuilder();
			// Negative input emits one prefix character and is then formatted as its magnitude.
			if (number < mumfwq.eyypbk(0))
			{
				stringBuilder.Append((char)mumfwq.eyypbk(97));
				number = -number;
			}
			// Above the threshold, the quotient by the mumfwq.eyypbk(149) unit is formatted
			// recursively and wrapped in a marker character on each side; only the rest goes on to
			// the table walk.
			if (number > mumfwq.eyypbk(4250))
			{
				stringBuilder.Append((char)mumfwq.eyypbk(208));
				stringBuilder.Append(FormatLowerCase(number / mumfwq.eyypbk(149)));
				stringBuilder.Append((char)mumfwq.eyypbk(208));
				// This equals number % unit and leaves only the part below one unit.
				number -= number / mumfwq.eyypbk(149) * mumfwq.eyypbk(149);
			}
			int num = mumfwq.eyypbk(0);
			Numeral numeral;
			while (true)
			{
				numeral = Numerals[num];
				// Greedy step: the current symbol is appended as many times as its value still
				// fits.
				while (number >= numeral.Value)
				{
					stringBuilder.Append(numeral.Symbol);
					number -= numeral.Value;
				}
				// The walk ends once the remaining value reaches zero, and this is the only exit
				// from the outer loop.
				if (number <= mumfwq.eyypbk(0))
				{
					break;
				}
				int num2 = num;
				// This scans forward to the next entry flagged IsSubtractive, so the table needs
				// such an entry after every position the walk reaches or the index runs past the
				// array.
				while (!Numerals[num2 += mumfwq.eyypbk(1)].IsSubtractive)
				{
				}
				// If the smaller prefix entry plus the rest reaches the current value, the pair is
				// emitted in the usual subtractive form and only the difference is subtracted.
				if (number + Numerals[num2].Value >= numeral.Value)
				{
					stringBuilder.Append(Numerals[num2].Symbol).Append(numeral.Symbol);
					number -= numeral.Value - Numerals[num2].Value;
				}
				// Entries are never revisited once passed, so table order alone fixes the output.
				num += mumfwq.eyypbk(1);
			}
			return stringBuilder.ToString();
		}

		public static string Format(int number, bool lowerCase)
		{
			if (lowerCase)
			{
				return Format(number);
			}
			return FormatUpperCase(number);
		}

		public static string FormatUpperCase(int number)
		{
			// The whole lowercase result is uppercased with the invariant culture, so the prefix
			// and marker characters are uppercased as well.
			return FormatLowerCase(number).ToUpper(System.Globalization.CultureInfo.InvariantCulture);
		}
	}
}
