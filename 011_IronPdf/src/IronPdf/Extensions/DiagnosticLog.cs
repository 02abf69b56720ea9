/*
 * Gives static callers one lazily created shared instance and passes each Write call to it.
 * WriteEntry has an empty body, so the category and text are dropped.
 */
namespace IronPdf.Extensions
{
    internal sealed class DiagnosticLog
    {
        internal static DiagnosticLog instance;
        internal static DiagnosticLog Current
        {
            get
            {
                if (instance == null)
                {
                    instance = new DiagnosticLog();
                }

                return instance;
            }
        }

        private void WriteEntry(string category, string text) {

        }

        public static void Write(string category, string text) {
            Current.WriteEntry(category, text);
        }
    }
}
