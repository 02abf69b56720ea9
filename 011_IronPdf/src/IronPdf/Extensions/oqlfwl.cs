/*
 * Derives a short hex string from a password by building two integers and joining hex slices of
 * each. The high value starts from initialCodes at the password's length and is XORed with
 * encryptionMatrix entries picked by bits of each character. The low value folds the characters
 * with a shift-and-mask step. A null or empty password returns a fixed string without computing
 * either value.
 */
namespace IronPdf.Extensions
{
	internal static class oqlfwl
	{
		public const int oytowh = 8;

		public const int oytowi = 2;

		public const int oytowj = 4;

		public const int oytowk = 0;

		public const int oytowl = 8;

		public const int oytowm = 1;

		public const int oytown = 1;

		public const int oytowo = 4;

		public const int oytowp = 2;

		private static readonly int[][] encryptionMatrix;

		private static readonly int[] initialCodes;

		public static string wexudw(string password)
		{
			string result = oqlkwk.mkhgyn(291542);
			string text = password;
			if (string.IsNullOrEmpty(text))
			{
				return result;
			}
			int lowWord = oqlkwl.mkhgyn(0);
			// Longer passwords are cut to the length from mkhgyn(44), so both tables need at least
			// that many rows, and characters past the cut have no effect.
			if (text.Length > oqlkwl.mkhgyn(44))
			{
				text = text.Substring(oqlkwl.mkhgyn(0), oqlkwl.mkhgyn(44));
			}
			int highWord = initialCodes[text.Length - oqlkwl.mkhgyn(1)];
			int index = oqlkwl.mkhgyn(0);
			// The row runs opposite to the character index: the first character uses row length-1
			// and the last uses row 0.
			int row = text.Length - oqlkwl.mkhgyn(1);
			while (index < text.Length)
			{
				char character = text[index];
				if ((character & oqlkwl.mkhgyn(1)) != 0)
				{
					highWord ^= encryptionMatrix[row][oqlkwl.mkhgyn(0)];
				}
				if ((character & oqlkwl.mkhgyn(2)) != 0)
				{
					highWord ^= encryptionMatrix[row][oqlkwl.mkhgyn(1)];
				}
				if ((character & oqlkwl.mkhgyn(13)) != 0)
				{
					highWord ^= encryptionMatrix[row][oqlkwl.mkhgyn(2)];
				}
				if ((character & oqlkwl.mkhgyn(4)) != 0)
				{
					highWord ^= encryptionMatrix[row][oqlkwl.mkhgyn(3)];
				}
				if ((character & oqlkwl.mkhgyn(35)) != 0)
				{
					highWord ^= encryptionMatrix[row][oqlkwl.mkhgyn(13)];
				}
				if ((character & oqlkwl.mkhgyn(36)) != 0)
				{
					highWord ^= encryptionMatrix[row][oqlkwl.mkhgyn(26)];
				}
				if ((character & oqlkwl.mkhgyn(61)) != 0)
				{
					highWord ^= encryptionMatrix[row][oqlkwl.mkhgyn(32)];
				}
				index += oqlkwl.mkhgyn(1);
				row -= oqlkwl.mkhgyn(1);
			}
			// Walks the characters from last to first. Each step joins a right-shifted bit with a
			// masked left shift of the running value and then XORs the character code. A final
			// step also XORs the length and a constant.
			for (index = text.Length - oqlkwl.mkhgyn(1); index >= oqlkwl.mkhgyn(0); index -= oqlkwl.mkhgyn(1))
			{
				int code = text[index];
				lowWord = (((lowWord >> oqlkwl.mkhgyn(77)) & oqlkwl.mkhgyn(1)) | ((lowWord << oqlkwl.mkhgyn(1)) & oqlkwl.mkhgyn(199))) ^ code;
			}
			lowWord = (((lowWord >> oqlkwl.mkhgyn(77)) & oqlkwl.mkhgyn(1)) | ((lowWord << oqlkwl.mkhgyn(1)) & oqlkwl.mkhgyn(199))) ^ text.Length ^ oqlkwl.mkhgyn(1273);
			// Both values use the same format string and the same two slice offsets, and the low
			// value's slices come before the high value's.
			string hex = lowWord.ToString(oqlkwk.mkhgyn(291529));
			result = string.Concat(hex.Substring(oqlkwl.mkhgyn(32), oqlkwl.mkhgyn(2)), hex.Substring(oqlkwl.mkhgyn(13), oqlkwl.mkhgyn(2)));
			hex = highWord.ToString(oqlkwk.mkhgyn(291529));
			result = string.Concat(result, hex.Substring(oqlkwl.mkhgyn(32), oqlkwl.mkhgyn(2)), hex.Substring(oqlkwl.mkhgyn(13), oqlkwl.mkhgyn(2)));
			return result;
		}
	}
}
