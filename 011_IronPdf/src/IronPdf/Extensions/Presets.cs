/*
 * Holds four shared fveavk values, each created once in the static constructor from a distinct
 * concrete type and never replaced afterward.
 */
namespace IronPdf.Extensions
{
    internal static class Presets
    {
        static Presets()
        {
            Preset1 = new fveavm();
            Preset2 = new fveavx();
            Preset3 = new fveavu();
            Preset4 = new fveavv();
        }

        public static fveavk Preset1 { get; }

        public static fveavk Preset2 { get; }

        public static fveavk Preset3 { get; }

        public static fveavk Preset4 { get; }
    }
}
