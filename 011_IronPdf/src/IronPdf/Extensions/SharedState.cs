/*
 * Keeps one static vswqcd that any caller can read or replace through Current.
 */
namespace IronPdf.Extensions {
    internal static class SharedState {
        private static vswqcd current;

        public static vswqcd Current { get { return current; } set { current = value; } }
    }
}
