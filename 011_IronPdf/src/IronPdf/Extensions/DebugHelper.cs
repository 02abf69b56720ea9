/*
 * Ordinal string equality check plus an assertion hook whose empty body does nothing.
 */
namespace IronPdf.Extensions {
    internal static class DebugHelper {
        public static bool AreEqual(string expected, string actual) => expected == actual;

        public static void AssertEqual(object expected, object actual) {
        }
    }
}
