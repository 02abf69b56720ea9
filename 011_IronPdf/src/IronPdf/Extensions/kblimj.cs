/*
 * Reduces a string to a short uppercase hexadecimal code. Two values are built from the
 * characters: a table-driven XOR value, and a shift-and-XOR value that also folds in the length.
 * Slices of each value's hex text are joined.
 */
namespace IronPdf.Extensions
{
	internal static class kblimj
	{
		/// <summary>
		/// A null or empty input returns "=" at once; for example, iccfkz("") returns "=".
		/// </summary>
		public static string iccfkz(string mzj)
		{
			string result = '='.ToString();
			string text = mzj;
			if (string.IsNullOrEmpty(text))
			{
				return result;
			}
			// Input longer than the limit is cut to its leading characters, so any later
			// characters do not affect the result.
			if (text.Length > kbljmm.ohbdnm(47))
			{
				text = text.Substring(kbljmm.ohbdnm(0), kbljmm.ohbdnm(47));
			}
			// The starting value comes from seedTable for this length, and the bitTable row starts
			// at the last index for this length.
			int num = kblimj.seedTable[text.Length - kbljmm.ohbdnm(1)];
			int row = text.Length - kbljmm.ohbdnm(1);
			for (int i = kbljmm.ohbdnm(0); i < text.Length; i += kbljmm.ohbdnm(1))
			{
				char c = text[i];
				// Each tested bit of the character that is set XORs in one entry of the current
				// row. The row index drops by one for each character, so the first character uses
				// the highest row.
				if ((c & kbljmm.ohbdnm(1)) != 0)
				{
					num ^= kblimj.bitTable[row][kbljmm.ohbdnm(0)];
				}
				if ((c & kbljmm.ohbdnm(5)) != 0)
				{
					num ^= kblimj.bitTable[row][kbljmm.ohbdnm(1)];
				}
				if ((c & kbljmm.ohbdnm(2)) != 0)
				{
					num ^= kblimj.bitTable[row][kbljmm.ohbdnm(5)];
				}
				if ((c & kbljmm.ohbdnm(7)) != 0)
				{
					num ^= kblimj.bitTable[row][kbljmm.ohbdnm(6)];
				}
				if ((c & kbljmm.ohbdnm(37)) != 0)
				{
					num ^= kblimj.bitTable[row][kbljmm.ohbdnm(2)];
				}
				if ((c & kbljmm.ohbdnm(38)) != 0)
				{
					num ^= kblimj.bitTable[row][kbljmm.ohbdnm(28)];
				}
				if ((c & kbljmm.ohbdnm(64)) != 0)
				{
					num ^= kblimj.bitTable[row][kbljmm.ohbdnm(34)];
				}
				row -= kbljmm.ohbdnm(1);
			}
			int num2 = kbljmm.ohbdnm(0);
			// Walks the characters from last to first, shifting and masking the running value,
			// then XORing in the character code.
			for (int j = text.Length - kbljmm.ohbdnm(1); j >= kbljmm.ohbdnm(0); j -= kbljmm.ohbdnm(1))
			{
				int num3 = (int)text[j];
				num2 = ((num2 >> kbljmm.ohbdnm(79) & kbljmm.ohbdnm(1)) | (num2 << kbljmm.ohbdnm(1) & kbljmm.ohbdnm(199))) ^ num3;
			}
			// One more shift-and-mask step, then the length and a constant are XORed in.
			int num4 = ((num2 >> kbljmm.ohbdnm(79) & kbljmm.ohbdnm(1)) | (num2 << kbljmm.ohbdnm(1) & kbljmm.ohbdnm(199))) ^ text.Length ^ kbljmm.ohbdnm(1345);
			string text2 = num4.ToString("X");
			// Two substrings of the hex form are joined in a fixed order. The same slicing of the
			// XOR value is then appended.
			result = string.Concat(text2.Substring(kbljmm.ohbdnm(34), kbljmm.ohbdnm(5)), text2.Substring(kbljmm.ohbdnm(2), kbljmm.ohbdnm(5)));
			string text3 = num.ToString("X");
			result = string.Concat(result, text3.Substring(kbljmm.ohbdnm(34), kbljmm.ohbdnm(5)), text3.Substring(kbljmm.ohbdnm(2), kbljmm.ohbdnm(5)));
			return result;
		}

		public const int tkvfpx = 8;

		public const int tkvfpy = 2;

		public const int tkvfpz = 4;

		public const int tkvfqa = 0;

		public const int tkvfqb = 8;

		public const int tkvfqc = 1;

		public const int tkvfqd = 1;

		public const int tkvfqe = 4;

		public const int tkvfqf = 2;

		private static readonly int[][] bitTable = new int[][]
		{
			new int[]
			{
				8,
				4,
				0,
				1,
				2
			},
			new int[]
			{
				8,
				4,
				0,
				1,
				4
			},
			new int[]
			{
				8,
				4,
				0,
				1,
				8
			},
			new int[]
			{
				8,
				4,
				0,
				1,
				64
			},
			new int[]
			{
				8,
				4,
				0,
				2,
				32
			},
			new int[]
			{
				8,
				4,
				0,
				1,
				28
			},
			new int[]
			{
				8,
				4,
				0,
				1,
				34
			},
			new int[]
			{
				8,
				4,
				0,
				1,
				8
			},
			new int[]
			{
				8,
				4,
				0,
				1,
				16
			},
			new int[]
			{
				8,
				4,
				0,
				1,
				32
			},
			new int[]
			{
				8,
				4,
				0,
				21,
				25
			},
			new int[]
			{
				8,
				4,
				0,
				2,
				14
			},
			new int[]
			{
				8,
				4,
				0,
				2,
				4
			},
			new int[]
			{
				8,
				4,
				0,
				2,
				28
			},
			new int[]
			{
				8,
				4,
				0,
				2,
				16
			}
		};

		private static readonly int[] seedTable = new int[]
		{
			8,
			4,
			0,
			1,
			8,
			4,
			0,
			3,
			9,
			21,
			28,
			4,
			0,
			0,
			0
		};
	}
}
