/*
 * Writes a barcode by reading the content (sfwhdg) two digit characters at a time. It looks up a
 * boolean pattern for each digit and interleaves the two patterns element by element through
 * psnftn and psnfto. A shared fveaaf state carries the read position hfxjwx, which each pair moves
 * forward by two. psnfts sets hfxjxb on that state from the width of sfwhdf divided by a total
 * that grows with the content length. The static constructor builds the pattern table once.
 */
namespace IronPdf.Extensions
{
	/// <summary>
	/// A barcode writer that encodes pairs of digits as interleaved bars and spaces.
	/// </summary>
	internal sealed class fveaah : fveaat
	{
		/// <summary>
		/// Indexed by a digit's numeric value; each row comes from CreatePattern.
		/// </summary>
		private static readonly bool[][] patterns;

		/// <summary>
		/// Creates an instance of the writer.
		/// </summary>
		public fveaah()
			: this(string.Empty, fvdzzi.awjelu, (fveaap)fvedlp.igfdbs(0))
		{
		}

		/// <param name="content">The barcode's content.</param>
		public fveaah(string content)
			: this(content, fvdzzi.awjelu, (fveaap)fvedlp.igfdbs(0))
		{
		}

		/// <param name="content">The barcode's content.</param>
		/// <param name="size">The barcode's dimensions.</param>
		public fveaah(string content, fvdzzi size)
			: this(content, size, (fveaap)fvedlp.igfdbs(0))
		{
		}

		/// <summary>
		/// Creates an instance of the writer.
		/// </summary>
		/// <param name="content">The barcode's content.</param>
		/// <param name="size">The barcode's dimensions.</param>
		/// <param name="measure">The barcode's measure.</param>
		public fveaah(string content, fvdzzi size, fveaap measure)
			: base(content, size, measure)
		{
		}

		/// <summary>
		/// The characters at hfxjwx and hfxjwx+1 must both be digits; otherwise int.Parse throws
		/// FormatException.
		/// </summary>
		private void WriteDigitPair(fveaaf state)
		{
			char digit = base.sfwhdg[state.hfxjwx];
			int firstDigit = int.Parse(digit.ToString());
			digit = base.sfwhdg[state.hfxjwx + fvedlp.igfdbs(1)];
			int secondDigit = int.Parse(digit.ToString());
			bool[] first = patterns[firstDigit];
			bool[] second = patterns[secondDigit];
			// The first digit's pattern always goes to psnftn and the second's to psnfto, so the
			// two digits alternate along the output.
			for (int i = fvedlp.igfdbs(0); i < fvedlp.igfdbs(26); i += fvedlp.igfdbs(1))
			{
				psnftn(state, first[i]);
				psnfto(state, second[i]);
			}
			// Moves past both digits so the next call reads the following pair.
			state.hfxjwx += fvedlp.igfdbs(2);
		}

		private void WriteStopPattern(fveaaf state)
		{
			psnftn(state, fvedlp.igfdbs(1) != 0);
			psnfto(state, fvedlp.igfdbs(0) != 0);
			psnftn(state, fvedlp.igfdbs(0) != 0);
		}

		private static bool[] GetPattern(int digit)
		{
			return patterns[digit];
		}

		protected override void nthjej(string content)
		{
		}

		internal override void psnfts(fveaaf state)
		{
			// The total is a fixed part plus a per-character part, both scaled by wqoivh, so
			// longer content gives a larger divisor.
			double num = fvedlp.igfdbv(192) + wqoivh + (fvedlp.igfdbv(1) * wqoivh + fvedlp.igfdbv(176)) * sfwhdg.Length;
			state.hfxjxb = ((double)sfwhdf.awjelx) / num;
		}

		private static bool[] CreatePattern(int firstWide, int secondWide)
		{
			// A new bool array starts all false, so only the two given positions end up true.
			bool[] pattern = new bool[fvedlp.igfdbs(26)];
			pattern[firstWide] = fvedlp.igfdbs(1) != 0;
			pattern[secondWide] = fvedlp.igfdbs(1) != 0;
			return pattern;
		}

		static fveaah()
		{
			bool[][] table = new bool[fvedlp.igfdbs(14)][];
			table[fvedlp.igfdbs(0)] = CreatePattern(fvedlp.igfdbs(2), fvedlp.igfdbs(3));
			table[fvedlp.igfdbs(1)] = CreatePattern(fvedlp.igfdbs(0), fvedlp.igfdbs(13));
			table[fvedlp.igfdbs(2)] = CreatePattern(fvedlp.igfdbs(1), fvedlp.igfdbs(13));
			table[fvedlp.igfdbs(3)] = CreatePattern(fvedlp.igfdbs(0), fvedlp.igfdbs(1));
			table[fvedlp.igfdbs(13)] = CreatePattern(fvedlp.igfdbs(2), fvedlp.igfdbs(13));
			// Row indexes come from fvedlp.igfdbs, so each row lands where that call's result
			// points.
			table[fvedlp.igfdbs(26)] = CreatePattern(fvedlp.igfdbs(0), fvedlp.igfdbs(2));
			table[fvedlp.igfdbs(32)] = CreatePattern(fvedlp.igfdbs(1), fvedlp.igfdbs(2));
			table[fvedlp.igfdbs(33)] = CreatePattern(fvedlp.igfdbs(3), fvedlp.igfdbs(13));
			table[fvedlp.igfdbs(4)] = CreatePattern(fvedlp.igfdbs(0), fvedlp.igfdbs(3));
			table[fvedlp.igfdbs(31)] = CreatePattern(fvedlp.igfdbs(1), fvedlp.igfdbs(3));
			// The field is set only after every row is built.
			patterns = table;
		}
	}
}
