/*
 * A lazily created single instance. gjouts passes a key and a value to Write, whose body is empty,
 * so a call only creates the instance.
 */
namespace IronPdf.Extensions
{
    internal sealed class esysyn
    {
        internal static esysyn instance;
        internal static esysyn Instance
        {
            get
            {
                if (instance == null)
                    instance = new esysyn();
                return instance;
            }
        }
        private void Write(string key, string value)
        {
        }
        public static void gjouts(string key, string value)
        {
            Instance.Write(key, value);
        }
    }
}
