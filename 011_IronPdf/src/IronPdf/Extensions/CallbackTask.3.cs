/*
 * Abstract task base that pairs a subclass-defined Run with public callback fields for item
 * batches and completion.
 */
namespace IronPdf.Extensions
{
    internal abstract class CallbackTask
    {
        public delegate bool BatchHandler(ggacic[] items);
        public BatchHandler OnBatch;
        public delegate void CompletionHandler();
        public CompletionHandler OnCompleted;
        public abstract void Run();
    }
}
