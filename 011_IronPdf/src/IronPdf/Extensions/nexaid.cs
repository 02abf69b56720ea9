/*
 * Holds string predicates that each pass a string, fetched from nexayx.ecopfq by a fixed numeric
 * key, together with the given value to newzrx.yih and return its result; vyymaw combines four of
 * them with vyymar.
 */
using System.Resources;

namespace IronPdf.Extensions {
    internal class nexaid : System.Collections.Hashtable {
        public static bool vyymar(string value) {
            return newzrx.yih(nexayx.ecopfq("", 62184), value);
        }
        public static bool vyymas(string value) {
            return newzrx.yih(nexayx.ecopfq("", 63431), value);
        }
        public static bool vyymat(string value) {
            return newzrx.yih(nexayx.ecopfq("", 58296), value);
        }
        public static bool vyymau(string value) {
            return newzrx.yih(nexayx.ecopfq("", 58416), value);
        }
        public static bool vyymav(string value) {
            return newzrx.yih(nexayx.ecopfq("", 62957), value);
        }
        public static bool vyymaw(string value) {
            // The four checks run left to right and stop at the first match; any match makes the
            // result depend on nexayw.uugero(2) being nonzero.
            if (vyymat(value) || vyymas(value) || vyymav(value) || vyymau(value)) {
                return nexayw.uugero(2) != 0;
            }
            // Reached only when none of the four checks match.
            return vyymar(value);
        }
        public static bool vyymax(string value) {
            return newzrx.yih(nexayx.ecopfq("", 62412), value);
        }
    }
}
