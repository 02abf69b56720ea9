/*
 * Keeps a text with character offsets into it; Prefix and Suffix split the text at one chosen
 * offset, and ToString rebuilds the whole text with a string inserted at every offset.
 */
using System.Text;

namespace IronPdf.Extensions
{
	internal sealed class MarkedString
	{
		private readonly int count;
		private readonly string text;
		private readonly int[] positions;

		internal MarkedString(string text, int[] positions)
		{
			this.text = text;
			count = positions.Length;
			this.positions = positions;
		}

		public string Suffix(int index)
		{
			return text.Substring(Positions[index]);
		}

		public string Prefix(int index)
		{
			return text.Substring(0, Positions[index]);
		}

		public override string ToString()
		{
			StringBuilder builder = new StringBuilder();
			int start = 0;
			for (int index = 0; index < count; index++)
			{
				// Offsets must ascend and stay within the text, or Substring throws. For "abcdef"
				// with offsets 2 and 4, the result is "ab", the insert, "cd", the insert, then
				// "ef".
				builder.Append(text.Substring(start, Positions[index] - start) + seyvvz.vgnykm("", 59403));
				start = Positions[index];
			}

			builder.Append(text.Substring(start));
			return builder.ToString();
		}

		public int[] Positions
		{
			get { return positions; }
		}

		public int Count
		{
			get { return count; }
		}
	}
}
