/*
 * Derives a fixed-format string from text by combining two values: code, built by XORing table
 * entries chosen by the bits of each character, and hash, a one-bit rotation mixed with each
 * character. pvlbwv cuts the input to a maximum length, computes both values, and joins hex slices
 * of each.
 */
namespace IronPdf.Extensions
{
	internal static class vswosq
	{
		public const int rordsr = 8;

		public const int rordss = 2;

		public const int rordst = 4;

		public const int rordsu = 0;

		public const int rordsv = 8;

		public const int rordsw = 1;

		public const int rordsx = 1;

		public const int rordsy = 4;

		public const int rordsz = 2;

		private static readonly int[][] bitTable;

		private static readonly int[] lengthSeeds;

		/// <summary>
		/// Null or empty text returns the default string from vswqqi.ymnhmw; the truncation keeps
		/// value.Length - 1 a valid index into lengthSeeds and bitTable for any longer input.
		/// </summary>
		public static string pvlbwv(string text)
		{
			string result = vswqqi.ymnhmw("", 63189);
			string value = text;
			if (string.IsNullOrEmpty(value))
			{
				return result;
			}
			if (value.Length > vswqqf.ymnhmm(44))
			{
				value = value.Substring(0, vswqqf.ymnhmm(44));
			}
			int code = vswosq.lengthSeeds[value.Length - 1];
			// Rows are used in reverse: the first character reads row Length - 1 and the last
			// reads row 0, so a two-character string uses rows 1 then 0.
			int row = value.Length - 1;
			for (int index = 0; index < value.Length; index++)
			{
				char ch = value[index];
				// Each set bit tested here XORs one column of the current row into code, so the
				// same character adds different entries at different positions.
				if ((ch & 1) != 0)
				{
					code ^= vswosq.bitTable[row][0];
				}
				if ((ch & vswqqf.ymnhmm(6)) != 0)
				{
					code ^= vswosq.bitTable[row][1];
				}
				if ((ch & vswqqf.ymnhmm(2)) != 0)
				{
					code ^= vswosq.bitTable[row][vswqqf.ymnhmm(6)];
				}
				if ((ch & vswqqf.ymnhmm(8)) != 0)
				{
					code ^= vswosq.bitTable[row][vswqqf.ymnhmm(7)];
				}
				if ((ch & vswqqf.ymnhmm(37)) != 0)
				{
					code ^= vswosq.bitTable[row][vswqqf.ymnhmm(2)];
				}
				if ((ch & vswqqf.ymnhmm(38)) != 0)
				{
					code ^= vswosq.bitTable[row][vswqqf.ymnhmm(29)];
				}
				if ((ch & vswqqf.ymnhmm(60)) != 0)
				{
					code ^= vswosq.bitTable[row][vswqqf.ymnhmm(5)];
				}
				row--;
			}
			int hash = 0;
			// Characters are folded from last to first: each step shifts hash left by one, brings
			// the bit taken by the right shift back in as the low bit, masks the result, then XORs
			// in the character.
			for (int index = value.Length - 1; index >= 0; index--)
			{
				hash = (((hash >> vswqqf.ymnhmm(75)) & 1) | ((hash << 1) & vswqqf.ymnhmm(2561))) ^ value[index];
			}
			// One final rotation, then the string length and a fixed constant are XORed in.
			hash = (((hash >> vswqqf.ymnhmm(75)) & 1) | ((hash << 1) & vswqqf.ymnhmm(2561))) ^ value.Length ^ vswqqf.ymnhmm(3959);
			string hex = hash.ToString(vswqqi.ymnhmw("", 62362));
			// Both values are formatted the same way and two slices of each are concatenated, hash
			// first, then code.
			result = hex.Substring(vswqqf.ymnhmm(5), vswqqf.ymnhmm(6)) + hex.Substring(vswqqf.ymnhmm(2), vswqqf.ymnhmm(6));
			hex = code.ToString(vswqqi.ymnhmw("", 62362));
			result = result + hex.Substring(vswqqf.ymnhmm(5), vswqqf.ymnhmm(6)) + hex.Substring(vswqqf.ymnhmm(2), vswqqf.ymnhmm(6));
			return result;
		}
	}
}
