/*
 * Abstract base for workers, holding caller-assigned filter and notification delegates; each
 * subclass defines its own Shutdown.
 */
namespace IronPdf.Extensions
{
    internal abstract class WorkerBase
    {
        /// <summary>
        /// Both delegate fields stay null until a caller assigns them.
        /// </summary>
        public WorkerBase.ItemsFilter AcceptItems;
        public WorkerBase.Notification OnNotify;

        protected WorkerBase()
        {
        }

        public abstract void Shutdown();

        public delegate void Notification();

        public delegate bool ItemsFilter(esyqhm[] items);
    }
}
