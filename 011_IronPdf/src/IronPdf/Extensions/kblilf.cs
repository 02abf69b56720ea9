/*
 * Holds one token: Text, a kind code pqntxe (default -1) and an optional signed number split into
 * Digits and IsNegative. ToInt32 and ToInt64 parse the number, and ToString rebuilds the token
 * text.
 */
namespace IronPdf.Extensions
{
	internal class kblilf
	{
		// 	Variables
		public string Text = string.Empty;
		public int pqntxe = -1;
		public string Digits = string.Empty;
		public string Prefix = string.Empty;
		public string pqntxl = string.Empty;
		public string Suffix = string.Empty;
		public bool HasNumber;
		public bool IsNegative;
		public bool pqntxh;
		public bool pqntxi;
		//	Constructor
		public kblilf()
			: base()
		{
		}
		public int ToInt32()
		{
			int result;
			// Digits holds only the magnitude. Empty Digits or a value out of range makes Parse
			// throw.
			result = int.Parse(Digits);
			if (IsNegative)
			{
				result = -result;
			}
			return result;
		}
		public long ToInt64()
		{
			long result;
			result = long.Parse(Digits);
			if (IsNegative)
			{
				result = -result;
			}
			return result;
		}
		public override string ToString()
		{
			string result;
			result = string.Empty;
			// For example, Prefix "(", Text "x", Digits "3", negative with HasNumber, and Suffix
			// ")" give "(x-3)".
			result += Prefix + Text;
			if (HasNumber)
			{
				if (IsNegative)
				{
					result += "-";
				}
				result += Digits;
			}
			result += Suffix;
			return result;
		}
	}
}
