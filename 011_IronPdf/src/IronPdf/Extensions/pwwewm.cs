/*
 * Holds one process-wide pwwewm instance, reached through nqsljt, along with a string-keyed
 * dictionary of pwwevw values. It builds string keys from a name plus two style flags. The pwweug
 * overload reduces the style to two bools by masking, then the bool overload appends a fixed
 * separator and one optional suffix for each flag that is set.
 */
using System.Collections.Generic;

namespace IronPdf.Extensions
{
	internal sealed class pwwewm
	{
		/// <summary>
		/// The constructor is private and xkjmtm has a static initializer, so instances come only
		/// from that field.
		/// </summary>
		private pwwewm() { }
        internal static pwwewm nqsljt { get { return xkjmtm; } }
        internal static pwwewm xkjmtm = new pwwewm(); private readonly IDictionary<string, pwwevw> fontFamilies = new Dictionary<string, pwwevw>();

		static string jlrrcb(string name, pwweug style)
		{
			// Both sides are cast to uint, so each test is an unsigned comparison of the masked
			// style bits against pwweyq.fcnweh(0).
			return jlrrcb(name, (uint)((int)style & pwweyq.fcnweh(1)) > (uint)pwweyq.fcnweh(0), (uint)((int)style & pwweyq.fcnweh(5)) > (uint)pwweyq.fcnweh(0));
		}

		static string jlrrcb(string name, bool first, bool second)
		{
			// Worked case: first true and second false gives the name, then the separator string,
			// then the first suffix, with nothing added for the second. The suffix order is fixed,
			// with first before second.
			return name + pwweyr.bddbwd("", 57718) + (first ? pwweyr.bddbwd("", 59292) : string.Empty) + (second ? pwweyr.bddbwd("", 62863) : string.Empty);
		}
	}
}
