/*
 * Routes static Report calls to a lazily created single instance whose ReportCore discards its
 * arguments, so reporting has no effect.
 */
#pragma warning disable

namespace IronPdf.Extensions
{
    internal sealed class NullReporter
    {
        internal static NullReporter instance;

        internal static NullReporter Instance
        {
            get
            {
                if ((instance == null ? 0 : 1) == 0)
                {
                    instance = new NullReporter();
                }

                return instance;
            }
        }

        private void ReportCore(string category, string text)
        {
        }

        public static void Report(string category, string text)
        {
            Instance.ReportCore(category, text);
        }
    }
}
