/*
 * Builds vswprs exceptions from formatted messages. The character and value helpers format with
 * invariant culture and pass a suppress flag computed from a constant lookup.
 * ThrowUnlessSuppressed throws only when that flag is false, and ThrowWithInner throws
 * unconditionally.
 */
namespace IronPdf.Extensions {
    internal static class ThrowHelper {
        public static void ThrowForCharacter(char character) {
            ThrowUnlessSuppressed(string.Format(System.Globalization.CultureInfo.InvariantCulture, vswqqi.ymnhmw("", 62144), (int) character), vswqqf.ymnhmm(0) != 0);
        }
        public static void ThrowForValue(string value) {
            ThrowUnlessSuppressed(string.Format(System.Globalization.CultureInfo.InvariantCulture, vswqqi.ymnhmw("", 58804), value), vswqqf.ymnhmm(0) != 0);
        }
        public static void ThrowUnlessSuppressed(string message, bool suppress = false) {
            if (!suppress) throw new vswprs(message);
        }

        public static void ThrowWithInner(string message, System.Exception inner) {
            throw new vswprs(message, inner);
        }
    }
}
