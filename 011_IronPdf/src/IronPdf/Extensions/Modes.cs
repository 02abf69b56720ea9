/*
 * Exposes fifteen shared fveauc values, each created once by the static constructor and read-only
 * afterwards. Every read of a given property returns the same object, so all users of a mode share
 * one instance.
 */
namespace IronPdf.Extensions
{
    internal static class Modes
    {
        /// <summary>
        /// The runtime runs this before the first member access, so no property is ever read unset.
        /// Get-only auto-properties can be assigned only here, and each one gets its own concrete
        /// subtype.
        /// </summary>
        static Modes()
        {
            Mode1 = new fveauf();
            Mode2 = new fveaug();
            Mode3 = new fveauh();
            Mode4 = new fveaui();
            Mode5 = new fveauj();
            Mode6 = new fveauk();
            Mode7 = new fveaul();
            Mode8 = new fveaum();
            Mode9 = new fveaun();
            Mode10 = new fveauo();
            Mode11 = new fveaup();
            Mode12 = new fveauq();
            Mode13 = new fveaur();
            Mode14 = new fveaus();
            Mode15 = new fveaut();
        }

        /// <summary>
        /// Mode1 is the value that BackgroundSettings starts with.
        /// </summary>
        public static fveauc Mode1 { get; }

        public static fveauc Mode2 { get; }

        public static fveauc Mode3 { get; }

        public static fveauc Mode4 { get; }

        public static fveauc Mode5 { get; }

        public static fveauc Mode6 { get; }

        public static fveauc Mode7 { get; }

        public static fveauc Mode8 { get; }

        public static fveauc Mode9 { get; }

        public static fveauc Mode10 { get; }

        public static fveauc Mode11 { get; }

        public static fveauc Mode12 { get; }

        public static fveauc Mode13 { get; }

        public static fveauc Mode14 { get; }

        public static fveauc Mode15 { get; }
    }
}
