/*
 * Turns a string into a short hex string built from two values computed over its characters. One
 * is a checksum drawn from per-length seeds and a bit table, and the other is a rolling hash.
 */
using mumeaa;

namespace IronPdf.Extensions
{
	internal static class mumdzb
	{
		public const int anwyvo = 8;

		public const int anwyvp = 2;

		public const int anwyvq = 4;

		public const int anwyvr = 0;

		public const int anwyvs = 8;

		public const int anwyvt = 1;

		public const int anwyvu = 1;

		public const int anwyvv = 4;

		public const int anwyvw = 2;

		private static readonly int[][] bitTable;

		private static readonly int[] lengthSeeds;

		/// <summary>
		/// Null or empty input yields an empty string. Longer input is first cut to the eyypbk(44)
		/// limit, so lengthSeeds is indexed by a length from one up to that limit.
		/// </summary>
		public static string btwfub(string value)
		{
			string result = "";
			string text = value;
			if (string.IsNullOrEmpty(text))
			{
				return result;
			}
			int checksum = 0;
			int hash = 0;
			if (text.Length > mumfwq.eyypbk(44))
			{
				text = text.Substring(0, mumfwq.eyypbk(44));
			}
			// Starts from the seed for this length, then XORs in one bitTable entry per set bit
			// among seven masks. Rows count down as characters advance, so the last character uses
			// row 0; with three characters, the first uses row 2.
			checksum = lengthSeeds[text.Length - 1];
			int index = 0;
			int row = text.Length - 1;
			while (index < text.Length)
			{
				char c = text[index];
				if ((c & 1) != 0)
				{
					checksum ^= bitTable[row][0];
				}
				if ((c & mumfwq.eyypbk(6)) != 0)
				{
					checksum ^= bitTable[row][1];
				}
				if ((c & mumfwq.eyypbk(2)) != 0)
				{
					checksum ^= bitTable[row][mumfwq.eyypbk(6)];
				}
				if ((c & mumfwq.eyypbk(8)) != 0)
				{
					checksum ^= bitTable[row][mumfwq.eyypbk(7)];
				}
				if ((c & mumfwq.eyypbk(37)) != 0)
				{
					checksum ^= bitTable[row][mumfwq.eyypbk(2)];
				}
				if ((c & mumfwq.eyypbk(38)) != 0)
				{
					checksum ^= bitTable[row][mumfwq.eyypbk(29)];
				}
				if ((c & mumfwq.eyypbk(60)) != 0)
				{
					checksum ^= bitTable[row][mumfwq.eyypbk(5)];
				}
				index++;
				row--;
			}
			// Folds characters in from last to first, shifting hash left by one under a mask and
			// carrying one high bit back into bit 0. A final step mixes in the length and a fixed
			// constant.
			for (index = text.Length - 1; index >= 0; index--)
			{
				hash = (((hash >> mumfwq.eyypbk(75)) & 1) | ((hash << 1) & mumfwq.eyypbk(2253))) ^ text[index];
			}
			hash = (((hash >> mumfwq.eyypbk(75)) & 1) | ((hash << 1) & mumfwq.eyypbk(2253))) ^ text.Length ^ mumfwq.eyypbk(3718);
			// Joins two slices of the hash's hex form, then two of the checksum's.
			string hex = hash.ToString("X");
			result = hex.Substring(mumfwq.eyypbk(5), mumfwq.eyypbk(6)) + hex.Substring(mumfwq.eyypbk(2), mumfwq.eyypbk(6));
			hex = checksum.ToString("X");
			result = result + hex.Substring(mumfwq.eyypbk(5), mumfwq.eyypbk(6)) + hex.Substring(mumfwq.eyypbk(2), mumfwq.eyypbk(6));
			return result;
		}
	}
}
