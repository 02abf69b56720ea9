namespace IronPdf.Extensions
{
	internal class lmbtfu
	{
		public bool HasNumber;

		public bool IsNegative;

		public bool omsoar;

		public bool omsoas;

		public string Text = string.Empty;

		public int omsoao = -1;

		public string Digits = string.Empty;

		public string Prefix = string.Empty;

		public string omsoav = string.Empty;

		public string Suffix = string.Empty;

		/// <summary>
		/// Digits and sign are kept apart. For example, Digits "12" with IsNegative set gives -12.
		/// Empty or out-of-range text makes int.Parse throw.
		/// </summary>
		public int ToInt32()
		{
			int num = int.Parse(Digits);
			if (IsNegative)
			{
				num = -num;
			}
			return num;
		}

		/// <summary>
		/// Same as ToInt32, but with a 64-bit range for values beyond int.
		/// </summary>
		public long ToInt64()
		{
			long num = long.Parse(Digits);
			if (IsNegative)
			{
				num = -num;
			}
			return num;
		}

		/// <summary>
		/// The value and its sign are printed only when HasNumber is set. For example, "&lt;" + "W" +
		/// "-" + "5" + "&gt;" gives "&lt;W-5&gt;".
		/// </summary>
		public override string ToString()
		{
			string text = string.Empty;
			string text2 = Prefix + Text;
			if (HasNumber)
			{
				if (IsNegative)
				{
					text2 += "-";
				}
				text2 += Digits;
			}
			text = text2 + Suffix;
			return text;
		}
	}
}
