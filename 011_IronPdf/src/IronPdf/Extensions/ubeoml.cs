/*
 * Static predicates that each pass the input string to ubenwf.yhp, with a value fetched from
 * ubepdf.movqyv under a fixed number, and return its result; ddgcxs combines five of them.
 */
using System.Collections;
namespace IronPdf.Extensions
{
    internal class ubeoml : Hashtable
    {
        public static bool ddgcxn(string input)
        {
            return ubenwf.yhp(ubepdf.movqyv(null, 59259), input);
        }
        public static bool ddgcxo(string input)
        {
            return ubenwf.yhp(ubepdf.movqyv(null, 61569), input);
        }
        public static bool ddgcxp(string input)
        {
            return ubenwf.yhp(ubepdf.movqyv(null, 60955), input);
        }
        public static bool ddgcxq(string input)
        {
            return ubenwf.yhp(ubepdf.movqyv(null, 59578), input);
        }
        public static bool ddgcxr(string input)
        {
            return ubenwf.yhp(ubepdf.movqyv(null, 63500), input);
        }
        public static bool ddgcxs(string input)
        {
            // The checks run left to right and stop at the first true one; if none match, ddgcxn
            // alone decides.
            if (ddgcxp(input) || ddgcxo(input) || ddgcxr(input) || ddgcxq(input))
            {
                // Once any of the four matches, the result comes from ubepde.sqfaer(1), not from
                // the input.
                return ubepde.sqfaer(1) != 0;
            }
            return ddgcxn(input);
        }
        public static bool ddgcxt(string input)
        {
            return ubenwf.yhp(ubepdf.movqyv(null, 60806), input);
        }
    }
}
