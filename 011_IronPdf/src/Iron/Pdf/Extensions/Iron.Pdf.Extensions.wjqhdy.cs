/*
 * Builds text messages from a wjqgug record by joining fixed strings from the string table with
 * its rlfkda, rlfkdb and rlfkdc values. rlfkdb and rlfkdc pass through NormalizeEnding first. Most
 * builders take an optional suffix, which is added after a separator only when it is non-empty.
 */
namespace Iron.Pdf.Extensions {
	internal static class wjqhdy
	{
		public static string acsfdj(wjqgug info)
		{
			return string.Join("", new string[] {
				wjqhfv.bodsvl(140186),
				info.rlfkda,
				wjqhfv.bodsvl(140218),
				NormalizeEnding(info.rlfkdb),
				wjqhfv.bodsvl(140107),
				NormalizeEnding(info.rlfkdc)
			});
		}

		/// <summary>
		/// Null and empty suffixes leave the text unchanged, so no dangling separator is appended;
		/// the other builders follow the same rule.
		/// </summary>
		public static string acsfdk(wjqgug info, string suffix = null)
		{
			string text = wjqhfv.bodsvl(138428) + info.rlfkda + wjqhfv.bodsvl(138275) + NormalizeEnding(info.rlfkdc);
			if (!string.IsNullOrEmpty(suffix))
			{
				text = text + wjqhfv.bodsvl(138656) + suffix;
			}
			return text;
		}

		public static string acsfdl(wjqgug info, string suffix = null)
		{
			string text = string.Concat(wjqhfv.bodsvl(138669), info.rlfkda, wjqhfv.bodsvl(138954), NormalizeEnding(info.rlfkdb), wjqhfv.bodsvl(138834));
			if (!string.IsNullOrEmpty(suffix))
			{
				text = text + wjqhfv.bodsvl(139172) + suffix;
			}
			return text;
		}

		public static string acsfdm(wjqgug info, string suffix = null)
		{
			string text = info.rlfkda + wjqhfv.bodsvl(139169) + NormalizeEnding(info.rlfkdb) + wjqhfv.bodsvl(137251);
			if (!string.IsNullOrEmpty(suffix))
			{
				text = text + wjqhfv.bodsvl(137653) + suffix;
			}
			return text;
		}

		/// <summary>
		/// Takes its two values directly and applies no ending normalization to them.
		/// </summary>
		public static string acsfdn(string first, string second, string suffix = null)
		{
			string text = string.Concat(wjqhfv.bodsvl(137661), first, wjqhfv.bodsvl(137681), second, wjqhfv.bodsvl(137872));
			if (!string.IsNullOrEmpty(suffix))
			{
				text = text + wjqhfv.bodsvl(137957) + suffix;
			}
			return text;
		}

		/// <summary>
		/// Only whether a value is present picks the string, so true and false give the same text.
		/// </summary>
		public static string acsfdo(bool? flag = default(bool?))
		{
			if (!flag.HasValue)
			{				
				return wjqhfv.bodsvl(137958);
			}
			return wjqhfv.bodsvl(137818);
		}

		/// <summary>
		/// Null or empty becomes empty. A value lacking the marker string first gets the ending
		/// string if it does not already end with it, then the marker. Values that already contain
		/// the marker pass through untouched, so repeated calls do not stack endings.
		/// </summary>
		private static string NormalizeEnding(string value)
		{
			if (string.IsNullOrEmpty(value))
			{
				return string.Empty;
			}
			if (!value.Contains(wjqhfv.bodsvl(138009)))
			{
				if (!value.EndsWith(wjqhfv.bodsvl(138036)))
				{
					value += wjqhfv.bodsvl(138036);
				}
				value += wjqhfv.bodsvl(138009);
			}
			return value;
		}
	}
}
