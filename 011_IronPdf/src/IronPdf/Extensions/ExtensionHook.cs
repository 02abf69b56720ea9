/*
 * Routes named string notifications through a shared, lazily created ExtensionHook instance to a
 * handler whose body does nothing.
 */
namespace IronPdf.Extensions
{
    internal sealed class ExtensionHook
    {
        internal static ExtensionHook instance;
        internal static ExtensionHook Instance
        {
            get
            {
                // The instance is created on first access and then reused by every later call.
                if (instance == null)
                {
                    instance = new ExtensionHook();
                }
                return instance;
            }
        }

        void HandleNotification(string name, string value)
        {
        }
        public static void Notify(string name, string value)
        {
            Instance.HandleNotification(name, value);
        }
    }
}
