using System;

namespace IronPdf.Extensions
{
	/// <summary>
	/// A barcode writer that encodes each character of a fixed character set as bars and spaces.
	/// </summary>
	internal sealed class fveaai : fveaat
	{
		/// <summary>
		/// Per-character bar/space patterns, indexed by the position of the character in the
		/// encoded character set.
		/// </summary>
		private static readonly bool[][] patterns;

		/// <summary>
		/// Creates an instance of the writer.
		/// </summary>
		public fveaai()
			: this(string.Empty, fvdzzi.awjelu, (fveaap)fvedlp.igfdbs(0))
		{
		}

		/// <param name="content">The barcode's content.</param>
		public fveaai(string content)
			: this(content, fvdzzi.awjelu, (fveaap)fvedlp.igfdbs(0))
		{
		}

		/// <param name="content">The barcode's content.</param>
		/// <param name="size">The barcode's dimensions.</param>
		public fveaai(string content, fvdzzi size)
			: this(content, size, (fveaap)fvedlp.igfdbs(0))
		{
		}

		/// <summary>
		/// Creates an instance of the writer.
		/// </summary>
		/// <param name="content">The barcode's content.</param>
		/// <param name="size">The barcode's dimensions.</param>
		/// <param name="measure">The barcode's measure.</param>
		public fveaai(string content, fvdzzi size, fveaap measure)
			: base(content, size, measure)
		{
			// The parameterless constructor passes empty content, to be set later through sfwhdg.
			if (!string.IsNullOrEmpty(content))
			{
				nthjej(content);
			}
		}

		/// <summary>
		/// Steps through the pattern two at a time, writing the even entries as bars and the odd
		/// entries as spaces while the index is small enough, so the last bar has no space after
		/// it.
		/// </summary>
		private void WriteCharacter(fveaaf state, char character)
		{
			bool[] pattern = GetPattern(character);
			for (int i = fvedlp.igfdbs(0); i < fvedlp.igfdbs(31); i += fvedlp.igfdbs(2))
			{
				psnftn(state, pattern[i]);
				if (i < fvedlp.igfdbs(4))
				{
					psnfto(state, pattern[i + fvedlp.igfdbs(1)]);
				}
			}
		}

		private void WriteNextCharacter(fveaaf state)
		{
			WriteCharacter(state, base.sfwhdg[state.hfxjwx]);
			state.hfxjwx += fvedlp.igfdbs(1);
		}

		private void WriteStartCharacter(fveaaf state)
		{
			// The start character is followed by a narrow space so that it is kept apart from the
			// first data character.
			WriteCharacter(state, (char)fvedlp.igfdbs(12));
			psnfto(state, fvedlp.igfdbs(0) != 0);
		}

		private void WriteStopCharacter(fveaaf state)
		{
			WriteCharacter(state, (char)fvedlp.igfdbs(12));
		}

		/// <summary>
		/// A character missing from the set gives IndexOf -1 and an out-of-range index; validation
		/// on assignment keeps this from happening.
		/// </summary>
		private static bool[] GetPattern(char character)
		{
			return patterns[fvedlo.igfdbp(631506).IndexOf(character)];
		}

		/// <summary>
		/// Runs before the content property is assigned, so a rejected value never replaces the
		/// current content.
		/// </summary>
		protected override void nthjej(string content)
		{
			if (content == null)
			{
				throw new ArgumentNullException(fvedlo.igfdbp(631485));
			}
			int length = content.Length;
			// Empty content is rejected as well as null.
			if (length == 0)
			{
				throw new ArgumentException(fveaag.mkisia(content));
			}
			string text = content;
			int num = fvedlp.igfdbs(0);
			while (num < text.Length)
			{
				char c = text[num];
				// Rejects the whole content at the first character that is not in the allowed set.
				if (fvedlo.igfdbp(631424).IndexOf(c) < fvedlp.igfdbs(0))
				{
					throw new ArgumentException(fveaag.mkisia(content));
				}
				num += fvedlp.igfdbs(1);
			}
		}

		internal override void psnfts(fveaaf state)
		{
			// Width in narrow-bar units: a fixed part for the start and stop characters that grows
			// with the wide ratio, plus a per-character part, times the length.
			double num = fvedlp.igfdbv(193) + fvedlp.igfdbv(192) * wqoivh + (fvedlp.igfdbv(176) * wqoivh + fvedlp.igfdbv(163)) * sfwhdg.Length;
			state.hfxjxb = ((double)sfwhdf.awjelx) / num;
		}
	}
}
