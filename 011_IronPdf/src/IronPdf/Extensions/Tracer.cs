/*
 * Provides one lazily created Tracer and a static Write that passes each category and message to
 * that instance's WriteCore, so callers never handle the instance directly.
 */
namespace IronPdf.Extensions
{
    internal sealed class Tracer
    {
        internal static Tracer instance;
        internal static Tracer Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new Tracer();
                }
                return instance;
            }
        }


        private void WriteCore(string category, string message)
        {
        }

        public static void Write(string category, string message)
        {
            Instance.WriteCore(category, message);
        }
    }
}
