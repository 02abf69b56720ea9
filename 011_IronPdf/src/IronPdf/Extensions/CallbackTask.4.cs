/*
 * Defines an abstract runnable task with public delegate fields for item-batch and completion
 * callbacks.
 */
namespace IronPdf.Extensions
{
    internal abstract class CallbackTask
    {
        public ItemsHandler OnItems;

        public CompletedHandler OnCompleted;

        public abstract void Run();

        public delegate void CompletedHandler();

        public delegate bool ItemsHandler(lmbqma[] items);
    }
}
