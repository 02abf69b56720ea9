/*
 * Log hands each name/value pair to a private Write method on one shared instance, which the
 * Instance property creates on first use.
 */
namespace IronPdf.Extensions
{
    internal sealed class DiagnosticSink
    {
        internal static DiagnosticSink instance;
        internal static DiagnosticSink Instance
        {
            get
            {
                // The instance is created on the first read and then reused by every later call,
                // including every call to Log.
                if (DiagnosticSink.instance == null)
                {
                    DiagnosticSink.instance = new DiagnosticSink();
                }
                return DiagnosticSink.instance;
            }
        }

        public DiagnosticSink()
        {
        }

        private void Write(string name, string value)
        {

        }

        public static void Log(string name, string value)
        {
            Instance.Write(name, value);
        }
    }
}
