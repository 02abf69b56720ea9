/*
 * Abstract task exposing a Run step plus two assignable delegate fields, one for item batches and
 * one for completion.
 */
namespace IronPdf.Extensions
{
    internal abstract class ProcessingTask
    {
        public abstract void Run();

        /// <summary>
        /// Both delegate fields start null until a caller assigns them.
        /// </summary>
        public ProcessingTask.ItemsHandler ItemsCallback;

        public ProcessingTask.CompletedHandler CompletedCallback;

        public delegate bool ItemsHandler(xmuuoc[] items);

        public delegate void CompletedHandler();
    }
}
