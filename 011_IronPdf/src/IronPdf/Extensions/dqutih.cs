namespace IronPdf.Extensions
{
	/// <summary>
	/// Token with a name, a kind (-1 until set), a digit string and prefix and suffix affixes.
	/// </summary>
	internal sealed class dqutih
	{
		public bool cfsfhu;

		public bool cfsfhv;

		public bool cfsfhw;

		public bool cfsfhx;

		public string cfsfhs = string.Empty;

		public int cfsfht = -1;

		public string cfsfhy = string.Empty;

		public string cfsfhz = string.Empty;

		public string cfsfia = string.Empty;

		public string cfsfib = string.Empty;

		public int tlsdsu()
		{
			// int.Parse throws on an empty or non-numeric string and on values outside int range.
			int result = int.Parse(cfsfhy);
			if (cfsfhv)
			{
				// Negating int.MinValue overflows and wraps back to int.MinValue in an unchecked
				// context.
				result = -result;
			}
			return result;
		}

		public long tlsdsv()
		{
			long result = long.Parse(cfsfhy);
			if (cfsfhv)
			{
				result = -result;
			}
			return result;
		}

		public override string ToString()
		{
			// For example, prefix "A", name "X", digits "5" with the sign flag set and suffix "B"
			// give "AX[5B".
			string result = cfsfhz + cfsfhs;
			if (cfsfhu)
			{
				if (cfsfhv)
				{
					result += "[";
				}
				result += cfsfhy;
			}
			result += cfsfib;
			return result;
		}
	}
}
