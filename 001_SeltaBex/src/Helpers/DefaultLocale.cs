/*
 * Process-wide locale name kept in a static property, null until something sets it.
 */
namespace SeltaBex.Helpers {
    public static class DefaultLocale {
        public static string Locale {
            get;
            set;
        }
    }
}
