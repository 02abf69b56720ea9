/*
 * Begins the notify chain by passing a seed from mhdbjq.otxvib(663), the key and the context to
 * NotifyGuard01.
 */
namespace Iron.Pdf.Extensions
{
    internal static class NotifyGuard
    {
        public static void Start(string key, mhdavw context)
        {
            var num = (ulong)mhdbjq.otxvib(663);
            NotifyGuard01.Evaluate(num, key, context);
        }
    }
}
