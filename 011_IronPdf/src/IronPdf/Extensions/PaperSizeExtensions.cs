namespace IronPdf.Extensions
{
	/// <summary>
	/// Converts paper-size values and format keys into strings.
	/// </summary>
	static class PaperSizeExtensions
	{
		/// <summary>
		/// Converts a paper-size value to its string name.
		/// </summary>
		/// <param name="paperSize">The paper-size to convert to a string.</param>
		/// <returns>The name of the paper size, or an empty string when it has none.</returns>
		public static string ToPaperSizeName(seyqja paperSize)
		{
			switch (paperSize)
			{
				case seyqja.haixtk:
				return seyqsz.gukloc(seyvvz.vgnykm("ironweison", 58007), seyvvw.vgnykc(1590));
				case seyqja.haixtl:
				return seyqsz.gukloc(seyvvz.vgnykm("ironweison", 59289), seyvvw.vgnykc(1591));
				case seyqja.haixtm:
				return seyqsz.gukloc(seyvvz.vgnykm("ironadziven", 57684), seyvvw.vgnykc(1592));
				case seyqja.haixtn:
				return seyqsz.gukloc(seyvvz.vgnykm("ironkezehmet", 58211), seyvvw.vgnykc(1593));
				case seyqja.haixtp:
				return seyqsz.gukloc(seyvvz.vgnykm("ironkezehmetdirêj", 61877), seyvvw.vgnykc(1594));
				case seyqja.haixto:
				return seyqsz.gukloc(seyvvz.vgnykm("ironyasa", 59494), seyvvw.vgnykc(1235));
				case seyqja.haixtr:
				return seyqsz.gukloc(seyvvz.vgnykm("ironyasadirêj", 57893), seyvvw.vgnykc(1595));
				case seyqja.haixts:
				return seyqsz.gukloc(seyvvz.vgnykm("ironpeyvdibarî", 58760), seyvvw.vgnykc(1596));
				case seyqja.haixtt:
				return seyqsz.gukloc(seyvvz.vgnykm("ironpeyvberfirehtir", 59258), seyvvw.vgnykc(1597));
				case seyqja.haixtu:
				return seyqsz.gukloc(seyvvz.vgnykm("ironlîst", 59653), seyvvw.vgnykc(1030));
				case seyqja.haixtv:
				return seyqsz.gukloc(seyvvz.vgnykm("ironhiqubar", 59648), seyvvw.vgnykc(1598));
				case seyqja.haixtw:
				return seyqsz.gukloc(seyvvz.vgnykm("ironwînebelîsok", 61050), seyvvw.vgnykc(1599));
				case seyqja.haixtq:
				return seyqsz.gukloc(seyvvz.vgnykm("ironcomm10e", 60086), seyvvw.vgnykc(1600));
				case seyqja.haixtx:
				return seyqsz.gukloc(seyvvz.vgnykm("ironcwm160", 60383), seyvvw.vgnykc(1601));
				case seyqja.haixty:
				default:
				return string.Empty;
			}
		}

		/// <summary>
		/// Picks the format string that belongs to a key and fills it with the given arguments.
		/// </summary>
		/// <param name="key">The key that selects the format string.</param>
		/// <param name="args">An object array containing zero or more objects to format.</param>
		/// <returns>The formatted string, or an empty string when the key is unknown.</returns>
		public static string FormatByKey(string key, params object[] args)
		{
			var format = default(string);
			if (key == seyqsz.gukloc(seyvvz.vgnykm("ironsoar", 63409), seyvvw.vgnykc(1602)))
			{
				format = seyqsz.gukloc(seyvvz.vgnykm("ironhem bi gel peyvan", 57868), seyvvw.vgnykc(1604));
			}
			else if (key == seyqsz.gukloc(seyvvz.vgnykm("ironwer", 60915), seyvvw.vgnykc(1603)))
			{
				format = seyqsz.gukloc(seyvvz.vgnykm("ironhem bi gel peyvan", 60949), seyvvw.vgnykc(1605));
			}

			return format == null
				? string.Empty
				: string.Format(format, args);
		}
	}
}
