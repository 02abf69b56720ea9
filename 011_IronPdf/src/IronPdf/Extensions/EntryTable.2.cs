/*
 * Six static checks each pass the caller's value and a string built by dttmlo.bbcvlm to
 * dttlxx.kxdkqx, returning its result; MatchesAnyPattern ORs them. None touches the inherited
 * Hashtable entries.
 */
using System.Collections;

namespace IronPdf.Extensions
{
	internal class EntryTable : Hashtable
	{
		public static bool MatchesFirstPattern(string value)
		{
			// The string is rebuilt on every call; the other checks differ only in literal and
			// key.
			return dttlxx.kxdkqx(dttmlo.bbcvlm("|&\u0014Q", 60222), value);
		}

		public static bool MatchesSecondPattern(string value)
		{
			return dttlxx.kxdkqx(dttmlo.bbcvlm("\u0006{ T", 59325), value);
		}

		public static bool MatchesThirdPattern(string value)
		{
			return dttlxx.kxdkqx(dttmlo.bbcvlm("|0%9", 58827), value);
		}

		public static bool MatchesFourthPattern(string value)
		{
			return dttlxx.kxdkqx(dttmlo.bbcvlm("zw;:", 61024), value);
		}

		public static bool MatchesFifthPattern(string value)
		{
			return dttlxx.kxdkqx(dttmlo.bbcvlm("\0Ph\u0005", 61767), value);
		}

		public static bool MatchesSixthPattern(string value)
		{
			return dttlxx.kxdkqx(dttmlo.bbcvlm("\0~\u00074", 57858), value);
		}

		public static bool MatchesAnyPattern(string value)
		{
			// Stops at the first true; the sixth check decides the result only when the first five
			// all return false.
			if (MatchesFirstPattern(value) || MatchesSecondPattern(value) || MatchesThirdPattern(value) || MatchesFourthPattern(value) || MatchesFifthPattern(value))
			{
				return true;
			}
			return MatchesSixthPattern(value);
		}
	}
}
