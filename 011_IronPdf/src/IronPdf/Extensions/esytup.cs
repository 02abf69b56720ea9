/*
 * Turns values into text: rilptr writes a colour's three components after a fixed prefix, and
 * rilpts maps small integer codes to fixed strings. The static constructor fills
 * escapedCharacters, a table whose entries are indexed by character code.
 */
using System;
using System.Text;

namespace IronPdf.Extensions
{
	internal static class esytup
	{
		private static readonly string[] escapedCharacters;

		/// <summary>
		/// The table is filled range by range; the single-entry assignments come after the first
		/// three loops and replace what those wrote, and the last loop runs after them.
		/// </summary>
		static esytup()
		{
			escapedCharacters = new string[esyylg.vnctql(18)];
			for (int index = esyylg.vnctql(0); index < esyylg.vnctql(16); index += esyylg.vnctql(2))
			{
				escapedCharacters[index] = string.Format(esyylf.vnctqi(555965), index);
			}
			for (int index = esyylg.vnctql(16); index < esyylg.vnctql(37); index += esyylg.vnctql(2))
			{
				escapedCharacters[index] = string.Format(esyylf.vnctqi(555942), index);
			}
			for (int index = esyylg.vnctql(37); index < esyylg.vnctql(60); index += esyylg.vnctql(2))
			{
				escapedCharacters[index] = ((char)index).ToString();
			}
			escapedCharacters[esyylg.vnctql(32)] = esyylf.vnctqi(555950);
			escapedCharacters[esyylg.vnctql(16)] = esyylf.vnctqi(555944);
			escapedCharacters[esyylg.vnctql(63)] = esyylf.vnctqi(555856);
			escapedCharacters[esyylg.vnctql(92)] = esyylf.vnctqi(555869);
			escapedCharacters[esyylg.vnctql(109)] = esyylf.vnctqi(555867);
			escapedCharacters[esyylg.vnctql(41)] = esyylf.vnctqi(555840);
			for (int index = esyylg.vnctql(60); index < esyylg.vnctql(18); index += esyylg.vnctql(2))
			{
				escapedCharacters[index] = string.Format(esyylf.vnctqi(555855), index);
			}
		}

		/// <summary>
		/// Writes oqkxmj, then oqkxmi, then oqkxmh in the radix vnctql(36); a component below the
		/// radix would print as one digit, so a fixed character is put before it to pad it.
		/// </summary>
		public static string rilptr(esytfj alqs)
		{
			StringBuilder sb = new StringBuilder () ;
			sb.Append(esyylf.vnctqi(555889));
			if (alqs.oqkxmj < esyylg.vnctql(36))
			{
				sb.Append((char) esyylg.vnctql(98));
			}
			sb.Append(Convert.ToString(alqs.oqkxmj,esyylg.vnctql(36)));
			if (alqs.oqkxmi < esyylg.vnctql(36))
			{
				sb.Append((char) esyylg.vnctql(98));
			}
			sb.Append(Convert.ToString(alqs.oqkxmi,esyylg.vnctql(36)));
			if (alqs.oqkxmh < esyylg.vnctql(36))
			{
				sb.Append((char) esyylg.vnctql(98));
			}
			sb.Append(Convert.ToString(alqs.oqkxmh,esyylg.vnctql(36)));
			return sb.ToString();
		}

		/// <summary>
		/// Codes 3 and 8 share one string, and any code outside 0 to 8 gives an empty string.
		/// </summary>
		public static string rilpts(int alqt)
		{
			switch (alqt)
			{
				case 0:
					return esyylf.vnctqi(555891);
				case 1:
					return esyylf.vnctqi(555896);
				case 2:
					return esyylf.vnctqi(555879);
				case 3:
				case 8:
					return esyylf.vnctqi(555885);
				case 4:
					return esyylf.vnctqi(555797);
				case 5:
					return esyylf.vnctqi(555793);
				case 6:
					return esyylf.vnctqi(555800);
				case 7:
					return esyylf.vnctqi(555783);
				default:
					return string.Empty;
			}
		}
	}
}
