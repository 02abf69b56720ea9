/*
 * Abstract handler with a Run entry point and public delegate fields for an item filter and a
 * completion notification.
 */
namespace IronPdf.Extensions
{
    internal abstract class HandlerBase
    {
        public HandlerBase.ItemsFilter FilterHandler;

        public HandlerBase.Notification CompletedHandler;

        public abstract void Run();

        public delegate void Notification();
        public delegate bool ItemsFilter(mumauj[] items);
    }
}
