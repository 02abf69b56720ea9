/*
 * Declares an abstract producer with a Run method and public callback fields for wxevyz batches
 * and completion.
 */
namespace IronPdf.Extensions
{
    internal abstract class BatchProducer
    {
        /// <summary>
        /// Public delegate fields rather than events, so any caller can replace or invoke them.
        /// </summary>
        public BatchProducer.BatchHandler BatchReceived;
        public BatchProducer.CompletedHandler Completed;
        public abstract void Run();

        public delegate void CompletedHandler();
        public delegate bool BatchHandler(wxevyz[] items);
    }
}
