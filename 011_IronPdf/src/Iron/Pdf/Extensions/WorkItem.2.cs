/*
 * Base type for queued jobs, carrying the id, caller name and status that the queue and tracer
 * read and write. Execute is what the queue's consumers await after taking a concurrency slot.
 */
using System.Threading.Tasks;

namespace Iron.Pdf.Extensions
{
    internal abstract class WorkItem
    {
        private int id;
        private string name;
        private emittt status;
        internal int Id
        {
            get
            {
                return id;
            }
            set
            {
                id = value;
            }
        }

        internal string Name
        {
            get
            {
                return name;
            }
            set
            {
                name = value;
            }
        }

        internal emittt Status
        {
            get
            {
                return status;
            }
            set
            {
                status = value;
            }
        }

        /// <summary>
        /// The implementations in this document report failure through their own completion task
        /// and return an already-completed task.
        /// </summary>
        internal abstract Task Execute();
    }
}
