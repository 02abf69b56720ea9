/*
 * Turns a password into a short text code built from two integer words: one made by XORing matrix
 * entries chosen by each character's bits, the other by rolling the characters through a
 * shift-and-XOR loop from the end.
 */
namespace IronPdf.Extensions
{
	internal static class newzyt
	{
		public const int xteatd = 8;

		public const int xteate = 2;

		public const int xteatf = 4;

		public const int xteatg = 0;

		public const int xteath = 8;

		public const int xteati = 1;

		public const int xteatj = 1;

		public const int xteatk = 4;

		public const int xteatl = 2;

		private static readonly int[][] encryptionMatrix;

		private static readonly int[] initialCodes;

		public static string sornrx(string password)
		{
			// Null or empty passwords return this default without touching the tables.
			string result = nexayx.ecopfq("㜘濬丮", 60572);
			string text = password;
			if (string.IsNullOrEmpty(text))
			{
				return result;
			}
			// Longer passwords are truncated; the resulting length then indexes initialCodes and
			// picks the starting matrix row.
			if (text.Length > nexayw.uugero(47))
			{
				text = text.Substring(nexayw.uugero(0), nexayw.uugero(47));
			}
			int highWord = initialCodes[text.Length - nexayw.uugero(2)];
			int row = text.Length - nexayw.uugero(2);
			for (int i = nexayw.uugero(0); i < text.Length; i += nexayw.uugero(2))
			{
				char c = text[i];
				// Each tested bit set in the character XORs one column of the current row into
				// highWord; row steps down once per character.
				if ((c & nexayw.uugero(2)) != 0)
				{
					highWord ^= encryptionMatrix[row][nexayw.uugero(0)];
				}
				if ((c & nexayw.uugero(5)) != 0)
				{
					highWord ^= encryptionMatrix[row][nexayw.uugero(2)];
				}
				if ((c & nexayw.uugero(1)) != 0)
				{
					highWord ^= encryptionMatrix[row][nexayw.uugero(5)];
				}
				if ((c & nexayw.uugero(6)) != 0)
				{
					highWord ^= encryptionMatrix[row][nexayw.uugero(20)];
				}
				if ((c & nexayw.uugero(37)) != 0)
				{
					highWord ^= encryptionMatrix[row][nexayw.uugero(1)];
				}
				if ((c & nexayw.uugero(38)) != 0)
				{
					highWord ^= encryptionMatrix[row][nexayw.uugero(34)];
				}
				if ((c & nexayw.uugero(64)) != 0)
				{
					highWord ^= encryptionMatrix[row][nexayw.uugero(32)];
				}
				row -= nexayw.uugero(2);
			}
			int lowWord = nexayw.uugero(0);
			for (int i = text.Length - nexayw.uugero(2); i >= nexayw.uugero(0); i -= nexayw.uugero(2))
			{
				int code = text[i];
				// Shifts lowWord both ways, masks and combines the parts, then XORs in the
				// character code, walking from the last character back.
				lowWord = ((lowWord >> nexayw.uugero(82)) & nexayw.uugero(2) | (lowWord << nexayw.uugero(2)) & nexayw.uugero(199)) ^ code;
			}
			lowWord = ((lowWord >> nexayw.uugero(82)) & nexayw.uugero(2) | (lowWord << nexayw.uugero(2)) & nexayw.uugero(199)) ^ text.Length ^ nexayw.uugero(1345);
			string hex = lowWord.ToString(nexayx.ecopfq("㜘濬ⴤğ", 57798));
			// Joins two pieces of lowWord's formatted text, then two of highWord's, into the
			// result.
			result = string.Concat(hex.Substring(nexayw.uugero(32), nexayw.uugero(5)), hex.Substring(nexayw.uugero(1), nexayw.uugero(5)));
			hex = highWord.ToString(nexayx.ecopfq("㜘濬ⴤğ", 57798));
			result = string.Concat(result, hex.Substring(nexayw.uugero(32), nexayw.uugero(5)), hex.Substring(nexayw.uugero(1), nexayw.uugero(5)));
			return result;
		}
	}
}
