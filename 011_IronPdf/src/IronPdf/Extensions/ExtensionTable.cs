/*
 * Static string predicates on a Hashtable subclass that keeps no state: each passes its input and
 * a value from a numbered lookup to a shared comparison call, and the combined check chains
 * several of them.
 */
using System.Collections;

namespace IronPdf.Extensions
{
    sealed class ExtensionTable : Hashtable
    {
        public static bool MatchesFirstKind(string value)
        {
            return xmuxlx.ftruty(xmuzql.dmgoay("", 60297), value);
        }
        public static bool MatchesSecondKind(string value)
        {
            return xmuxlx.ftruty(xmuzql.dmgoay("", 58823), value);
        }
        public static bool MatchesThirdKind(string value)
        {
            return xmuxlx.ftruty(xmuzql.dmgoay("", 60167), value);
        }
        public static bool MatchesFourthKind(string value)
        {
            return xmuxlx.ftruty(xmuzql.dmgoay("", 58407), value);
        }
        public static bool MatchesFifthKind(string value)
        {
            return xmuxlx.ftruty(xmuzql.dmgoay("", 58641), value);
        }
        public static bool MatchesAnyKind(string value)
        {
            bool third = MatchesThirdKind(value);
            // The third check always runs, then the second, fifth and fourth in that order, each
            // only while the ones before it return false; the sixth check is never consulted.
            if (third || MatchesSecondKind(value) || MatchesFifthKind(value) || MatchesFourthKind(value))
            {
                // Any match returns this call's result compared with zero, not a literal true.
                return xmuzqi.dmgoao(1) != 0;
            }
            // When none of the four match, the first check alone decides.
            return MatchesFirstKind(value);
        }
        public static bool MatchesSixthKind(string value)
        {
            return xmuxlx.ftruty(xmuzql.dmgoay("", 57450), value);
        }
    }
}
