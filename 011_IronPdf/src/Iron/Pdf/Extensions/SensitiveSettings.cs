/*
 * Holds one process-wide flag, false until set, that anyone can read but only code in this
 * assembly can write.
 */
namespace Iron.Pdf.Extensions
{
    internal class SensitiveSettings
    {
        private static bool enabled;

        public static bool Enabled
        {
            get
            {
                return enabled;
            }
            internal set
            {
                enabled = value;
            }
        }

        private static void Enable()
        {
            Enabled = true;
        }
    }
}
