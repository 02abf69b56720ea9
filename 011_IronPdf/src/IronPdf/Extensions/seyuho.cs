/*
 * Turns values into strings. A static name table is filled once when the type initializes. A color
 * is written as a prefix followed by three components in a fixed radix. A small code maps to one
 * of several fixed strings. The two methods use no shared state.
 */
using System;
using System.Text;

namespace IronPdf.Extensions {
	internal static class seyuho {
		static private readonly string[] characterNames;

		/// <summary>
		/// Fills the table in ordered passes. Two ranges get a name formatted from the index, and
		/// one range gets the character with that code. Some entries are then overwritten with
		/// fixed strings. A final range is formatted last, so it replaces any earlier entry it
		/// overlaps.
		/// </summary>
		static seyuho() {
			int l_index;
			string[] names = new string[seyvvw.vgnykc(19)];

			characterNames = names;
			for (l_index = seyvvw.vgnykc(0); l_index < seyvvw.vgnykc(17); l_index = l_index + seyvvw.vgnykc(1))
				characterNames[l_index] = string.Format(seyvvz.vgnykm("", 58400), l_index);

			for (l_index = seyvvw.vgnykc(17); l_index < seyvvw.vgnykc(38); l_index = l_index + seyvvw.vgnykc(1))
				characterNames[l_index] = string.Format(seyvvz.vgnykm("", 61165), l_index);

			for (l_index = seyvvw.vgnykc(38); l_index < seyvvw.vgnykc(41); l_index = l_index + seyvvw.vgnykc(1))
				characterNames[l_index] = ((char) l_index).ToString();

			characterNames[seyvvw.vgnykc(34)] = seyvvz.vgnykm("", 59613);
			characterNames[seyvvw.vgnykc(17)] = seyvvz.vgnykm("", 62953);
			characterNames[seyvvw.vgnykc(43)] = seyvvz.vgnykm("", 60527);
			characterNames[seyvvw.vgnykc(93)] = seyvvz.vgnykm("", 58912);
			characterNames[seyvvw.vgnykc(65)] = seyvvz.vgnykm("", 62499);
			characterNames[seyvvw.vgnykc(109)] = seyvvz.vgnykm("", 62199);

			for (l_index = seyvvw.vgnykc(41); l_index < seyvvw.vgnykc(19); l_index = l_index + seyvvw.vgnykc(1))
				characterNames[l_index] = string.Format(seyvvz.vgnykm("", 57348), l_index);
		}

		public static string hcomst(seytsi in_color) {
			// The padding threshold and the radix are the same value, so a component that would
			// print as a single digit gets one leading padding character. Each component is
			// therefore two characters wide while below the radix squared. The components are
			// written in the order bklcvo, bklcvn, bklcvm.
			StringBuilder l_serialized = new StringBuilder(seyvvz.vgnykm("", 59126));
			if (in_color.bklcvo < seyvvw.vgnykc(37))
				l_serialized.Append((char) seyvvw.vgnykc(98));
			l_serialized.Append(Convert.ToString(in_color.bklcvo, seyvvw.vgnykc(37)));

			if (in_color.bklcvn < seyvvw.vgnykc(37))
				l_serialized.Append((char) seyvvw.vgnykc(98));
			l_serialized.Append(Convert.ToString(in_color.bklcvn, seyvvw.vgnykc(37)));

			if (in_color.bklcvm < seyvvw.vgnykc(37))
				l_serialized.Append((char) seyvvw.vgnykc(98));
			l_serialized.Append(Convert.ToString(in_color.bklcvm, seyvvw.vgnykc(37)));

			return l_serialized.ToString();
		}

		public static string hcomsu(int counterl) {
			// Codes 3 and 8 share one string. Any code without a case returns an empty string and
			// does not throw.
			switch (counterl) {
			case 0:
				return seyvvz.vgnykm("", 58928);
			case 1:
				return seyvvz.vgnykm("", 63427);
			case 2:
				return seyvvz.vgnykm("", 61386);
			case 8:
			case 3:
				return seyvvz.vgnykm("", 59839);
			case 4:
				return seyvvz.vgnykm("", 61362);
			case 5:
				return seyvvz.vgnykm("", 59767);
			case 6:
				return seyvvz.vgnykm("", 57971);
			case 7:
				return seyvvz.vgnykm("", 63737);
			default:
				return string.Empty;
			}
		}
	}
}
