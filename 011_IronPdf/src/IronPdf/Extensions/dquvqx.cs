/*
 * Exposes four static dquvte values through getter-only properties. Readonly static fields can be
 * set only during type initialization, so each getter keeps returning the same value afterward.
 */
namespace IronPdf.Extensions
{
    internal static class dquvqx
    {
        private static readonly dquvte entry1;

        public static dquvte kiovcl => entry1;
        private static readonly dquvte entry2;

        public static dquvte kiovcm => entry2;
        private static readonly dquvte entry3;

        public static dquvte kiovcn => entry3;
        private static readonly dquvte entry4;
        public static dquvte kiovco => entry4;
    }
}
