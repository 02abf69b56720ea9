/*
 * Holds one token: a name with a prefix and suffix, plus an optional number kept as a digit string
 * and a sign flag, which the getters parse and ToString writes back.
 */
namespace IronPdf.Extensions
{
	internal sealed class dqutih
	{
		public bool HasDigits;

		public bool IsNegative;

		public bool cfsfhw;

		public bool cfsfhx;

		public string Name = string.Empty;

		public int Kind = -1;

		public string Digits = string.Empty;

		public string Prefix = string.Empty;

		public string cfsfia = string.Empty;

		public string Suffix = string.Empty;

		public int GetInt32Value()
		{
			// With the default empty Digits, int.Parse throws.
			int result = int.Parse(Digits);
			if (IsNegative)
			{
				result = -result;
			}
			return result;
		}

		public long GetInt64Value()
		{
			long result = long.Parse(Digits);
			if (IsNegative)
			{
				result = -result;
			}
			return result;
		}

		public override string ToString()
		{
			string result = Prefix + Name;
			if (HasDigits)
			{
				if (IsNegative)
				{
					// A negative number is written with "[" before its digits: Prefix "p", Name
					// "n", Digits "5" and Suffix "s" give "pn[5s".
					result += "[";
				}
				result += Digits;
			}
			result += Suffix;
			return result;
		}
	}
}
