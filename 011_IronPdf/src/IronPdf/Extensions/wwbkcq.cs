/*
 * Derives a short code string from input text by joining two separate accumulators. The first is a
 * table-driven checksum. It XORs bitTable entries chosen by which bits each character has set, and
 * the row shifts with the character's position. The second rolls the characters in reverse order
 * through a shift-and-mask step. Both values are formatted with the same format string, and two
 * two-character slices of each are concatenated.
 */
namespace IronPdf.Extensions
{
	internal static class wwbkcq
	{
		public const int ssdehj = 8;

		public const int ssdehk = 2;

		public const int ssdehl = 4;

		public const int ssdehm = 0;

		public const int ssdehn = 8;

		public const int ssdeho = 1;

		public const int ssdehp = 1;

		public const int ssdehq = 4;

		public const int ssdehr = 2;

		/// <summary>
		/// Rows are chosen by character position and columns by which character bit is being tested
		/// in rlprwr.
		/// </summary>
		private static readonly int[][] bitTable;

		/// <summary>
		/// Indexed by the truncated text length to give the checksum its starting value.
		/// </summary>
		private static readonly int[] lengthSeeds;

		public static string rlprwr(string input)
		{
			string code = wwbpcs.dulxbi(311474);
			string text = input;
			// Null or empty input skips both passes and returns the preset code unchanged.
			if (string.IsNullOrEmpty(text))
			{
				return code;
			}
			int checksum = wwbpct.dulxbi(0);
			// Longer input is cut to a fixed-length prefix, so characters beyond it never affect
			// the result.
			if (text.Length > wwbpct.dulxbi(46))
			{
				text = text.Substring(wwbpct.dulxbi(0), wwbpct.dulxbi(46));
			}
			checksum = lengthSeeds[text.Length - wwbpct.dulxbi(1)];
			// The row starts from the text length and falls in step with the index, so early
			// characters use later rows.
			int row = text.Length - wwbpct.dulxbi(1);
			int index = wwbpct.dulxbi(0);
			while (index < text.Length)
			{
				char c = text[index];
				if ((c & wwbpct.dulxbi(1)) != 0)
				{
					checksum ^= bitTable[row][wwbpct.dulxbi(0)];
				}
				if ((c & wwbpct.dulxbi(2)) != 0)
				{
					checksum ^= bitTable[row][wwbpct.dulxbi(1)];
				}
				if ((c & wwbpct.dulxbi(13)) != 0)
				{
					checksum ^= bitTable[row][wwbpct.dulxbi(2)];
				}
				if ((c & wwbpct.dulxbi(4)) != 0)
				{
					checksum ^= bitTable[row][wwbpct.dulxbi(3)];
				}
				if ((c & wwbpct.dulxbi(35)) != 0)
				{
					checksum ^= bitTable[row][wwbpct.dulxbi(13)];
				}
				if ((c & wwbpct.dulxbi(36)) != 0)
				{
					checksum ^= bitTable[row][wwbpct.dulxbi(26)];
				}
				if ((c & wwbpct.dulxbi(62)) != 0)
				{
					checksum ^= bitTable[row][wwbpct.dulxbi(32)];
				}
				index += wwbpct.dulxbi(1);
				row -= wwbpct.dulxbi(1);
			}
			// The second pass walks from the last character back to the first.
			index = text.Length - wwbpct.dulxbi(1);
			int rotated = wwbpct.dulxbi(0);
			while (index >= wwbpct.dulxbi(0))
			{
				int character = text[index];
				rotated = ((((rotated >> wwbpct.dulxbi(80)) & wwbpct.dulxbi(1)) | ((rotated << wwbpct.dulxbi(1)) & wwbpct.dulxbi(199))) ^ character);
				index -= wwbpct.dulxbi(1);
			}
			// One extra round folds in the text length and a fixed constant in place of a
			// character.
			rotated = ((((rotated >> wwbpct.dulxbi(80)) & wwbpct.dulxbi(1)) | ((rotated << wwbpct.dulxbi(1)) & wwbpct.dulxbi(199))) ^ text.Length ^ wwbpct.dulxbi(1273));
			string hex = rotated.ToString(wwbpcs.dulxbi(311429));
			// The code is two slices of the rotated value followed by two slices of the checksum,
			// taken at the same offsets.
			code = string.Concat(hex.Substring(wwbpct.dulxbi(32), wwbpct.dulxbi(2)), hex.Substring(wwbpct.dulxbi(13), wwbpct.dulxbi(2)));
			hex = checksum.ToString(wwbpcs.dulxbi(311429));
			code = string.Concat(code, hex.Substring(wwbpct.dulxbi(32), wwbpct.dulxbi(2)), hex.Substring(wwbpct.dulxbi(13), wwbpct.dulxbi(2)));
			return code;
		}
	}
}
