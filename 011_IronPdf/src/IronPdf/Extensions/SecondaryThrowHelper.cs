/*
 * Raises vswpsn exceptions. Each method throws with a given message, wraps an inner exception, or
 * first formats a message with invariant culture from a character's numeric code or a long code.
 */
namespace IronPdf.Extensions {
    internal static class SecondaryThrowHelper {
        public static void ThrowForCharacter(char character) {
            Throw(string.Format(System.Globalization.CultureInfo.InvariantCulture, vswqqi.ymnhmw("", 58648), (int)character));
        }

        public static void Throw(string message) {
            throw new vswpsn(message);
        }

        public static void ThrowWithInner(string message, System.Exception inner) {
            throw new vswpsn(message, inner);
        }

        public static void ThrowForCode(long code) {
            Throw(string.Format(System.Globalization.CultureInfo.InvariantCulture, vswqqi.ymnhmw("", 62685), code));
        }
    }
}
