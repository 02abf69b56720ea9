/*
 * Holds one process-wide flag that is read through IsEnabled; only code inside the assembly,
 * including the private Enable helper, can change it.
 */
namespace Iron.Pdf.Extensions
{
    internal class Branding
    {
        private static bool enabled;
        public static bool IsEnabled
        {
            get { return enabled; }
            internal set { enabled = value; }
        }
        private static void Enable()
        {
            IsEnabled = fsoxnm.jgnkqr(1) != 0;
        }
    }
}
