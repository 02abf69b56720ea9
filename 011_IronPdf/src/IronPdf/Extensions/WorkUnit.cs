/*
 * Abstract runnable work unit exposing public delegate fields for tomjia item batches and
 * completion callbacks.
 */
namespace IronPdf.Extensions
{
    internal abstract class WorkUnit
    {
        public delegate bool ItemsHandler(tomjia[] items);
        public delegate void CompletionHandler();

        public ItemsHandler OnItems;
        public CompletionHandler OnCompleted;

        public abstract void Run();
    }
}
