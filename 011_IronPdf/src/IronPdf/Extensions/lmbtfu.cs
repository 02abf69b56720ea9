namespace IronPdf.Extensions
{
	internal class lmbtfu
	{
		public bool omsoap;

		public bool omsoaq;

		public bool omsoar;

		public bool omsoas;

		public string omsoan = string.Empty;

		public int omsoao = -1;

		public string omsoat = string.Empty;

		public string omsoau = string.Empty;

		public string omsoav = string.Empty;

		public string omsoaw = string.Empty;

		/// <summary>
		/// Digits and sign are kept apart. For example, omsoat "12" with omsoaq set gives -12.
		/// Empty or out-of-range text makes int.Parse throw.
		/// </summary>
		public int artosv()
		{
			int num = int.Parse(omsoat);
			if (omsoaq)
			{
				num = -num;
			}
			return num;
		}

		/// <summary>
		/// Same as artosv, but with a 64-bit range for values beyond int.
		/// </summary>
		public long avgq()
		{
			long num = long.Parse(omsoat);
			if (omsoaq)
			{
				num = -num;
			}
			return num;
		}

		/// <summary>
		/// The value and its sign are printed only when omsoap is set. For example, "&lt;" + "W" +
		/// "-" + "5" + "&gt;" gives "&lt;W-5&gt;".
		/// </summary>
		public override string ToString()
		{
			string text = string.Empty;
			string text2 = omsoau + omsoan;
			if (omsoap)
			{
				if (omsoaq)
				{
					text2 += "-";
				}
				text2 += omsoat;
			}
			text = text2 + omsoaw;
			return text;
		}
	}
}
