/*
 * Abstract base whose subclasses implement Start and report item arrays and completion through
 * public delegate fields.
 */
using IronPdf.Extensions;

namespace IronPdf.Extensions
{
    abstract class BatchWorker
    {
        public delegate bool ItemsHandler(newwzs[] items);

        public ItemsHandler OnItems;

        public delegate void CompletedHandler();
        public CompletedHandler OnCompleted;

        public abstract void Start();
    }
}
