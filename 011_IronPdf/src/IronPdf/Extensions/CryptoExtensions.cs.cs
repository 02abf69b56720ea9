/*
 * Turns a string into a code built from two integers. One is a hash seeded by the string's length,
 * with mask-table entries XORed in for bits set in each character. The other is a checksum that
 * shifts, masks and XORs each character, walking from last to first. Both are formatted the same
 * way, and substrings of each are joined, checksum first.
 */
namespace IronPdf.Extensions
{
    internal static class KeyChecksum
    {
        public const int OptionNone = 0;
        public const int OptionA = 1;
        public const int OptionB = 2;
        public const int OptionC = 4;
        public const int OptionD = 8;
        public const int FeatureA = 1;
        public const int FeatureB = 2;
        public const int FeatureC = 4;
        public const int FeatureD = 8;
        private static readonly int[] SeedByLength;
        private static readonly int[][] MaskTable;

		public static string ComputeCode(string input)
        {
			string result = lvmxri.dykfqh(311821);
			string text = input;
			// Null or empty input returns the default string from lvmxri.dykfqh(311821) without
			// hashing.
			if (string.IsNullOrEmpty(text))
			{
				return result;
			}

			// Longer input is cut to its first lvmxrj.dykfqh(61) characters, which bounds
			// text.Length - 1 as a table index.
			if (text.Length > lvmxrj.dykfqh(61))
			{
				text = text.Substring(lvmxrj.dykfqh(0), lvmxrj.dykfqh(61));
			}

			// The seed depends on length, and row counts down per character. With three
			// characters, they use rows 2, 1 and 0, so the last character always uses row 0.
			int hash = SeedByLength[text.Length - lvmxrj.dykfqh(1)];
			int row = text.Length - lvmxrj.dykfqh(1);
			int index = lvmxrj.dykfqh(0);
			while (index < text.Length)
			{
				char c = text[index];
				// Each test checks one bit mask of the character and, if any bit matches, XORs a
				// different column of the current row into the hash.
				if ((c & lvmxrj.dykfqh(1)) != 0)
				{
					hash ^= MaskTable[row][lvmxrj.dykfqh(0)];
				}
				if ((c & lvmxrj.dykfqh(7)) != 0)
				{
					hash ^= MaskTable[row][lvmxrj.dykfqh(1)];
				}
				if ((c & lvmxrj.dykfqh(8)) != 0)
				{
					hash ^= MaskTable[row][lvmxrj.dykfqh(7)];
				}
				if ((c & lvmxrj.dykfqh(2)) != 0)
				{
					hash ^= MaskTable[row][lvmxrj.dykfqh(18)];
				}
				if ((c & lvmxrj.dykfqh(35)) != 0)
				{
					hash ^= MaskTable[row][lvmxrj.dykfqh(8)];
				}
				if ((c & lvmxrj.dykfqh(36)) != 0)
				{
					hash ^= MaskTable[row][lvmxrj.dykfqh(32)];
				}
				if ((c & lvmxrj.dykfqh(38)) != 0)
				{
					hash ^= MaskTable[row][lvmxrj.dykfqh(30)];
				}
				index += lvmxrj.dykfqh(1);
				row -= lvmxrj.dykfqh(1);
			}

			int checksum = lvmxrj.dykfqh(0);
			for (index = text.Length - lvmxrj.dykfqh(1); index >= lvmxrj.dykfqh(0); index -= lvmxrj.dykfqh(1))
			{
				int character = text[index];
				checksum = (checksum >> lvmxrj.dykfqh(81) & lvmxrj.dykfqh(1) | checksum << lvmxrj.dykfqh(1) & lvmxrj.dykfqh(200)) ^ character;
			}
			// One more shift-and-mask round, then XOR with the length and a constant, so strings
			// with equal characters but different lengths differ.
			checksum = (checksum >> lvmxrj.dykfqh(81) & lvmxrj.dykfqh(1) | checksum << lvmxrj.dykfqh(1) & lvmxrj.dykfqh(200)) ^ text.Length ^ lvmxrj.dykfqh(1272);

			// Both numbers use the same format string. From each, two substrings are taken at the
			// same offsets and lengths.
			string hex = checksum.ToString(lvmxri.dykfqh(311812));
			result = string.Concat(hex.Substring(lvmxrj.dykfqh(30), lvmxrj.dykfqh(7)), hex.Substring(lvmxrj.dykfqh(8), lvmxrj.dykfqh(7)));
			hex = hash.ToString(lvmxri.dykfqh(311812));
			result = string.Concat(result, hex.Substring(lvmxrj.dykfqh(30), lvmxrj.dykfqh(7)), hex.Substring(lvmxrj.dykfqh(8), lvmxrj.dykfqh(7)));
			return result;
        }
    }
}
