using System.IO.Compression;

using System.Runtime.Versioning;
using System.Security.Cryptography;

using System.Threading;
using System.Reflection.Emit;
// ReSharper disable All

namespace IronPdf.Extensions
{
    internal sealed partial class EntropySource
    {
        /// <summary>
        /// Each call builds a new collector, so the counter and stop flag start fresh and are not
        /// shared between calls.
        /// </summary>
        public byte[] GetBytes(int count, bool flag)
        {
            var collector = new EntropyCollector();
            return collector.Collect(count, flag);
        }

        private partial class EntropyCollector
        {
            /// <summary>
            /// Marked volatile because one thread writes it while another reads it.
            /// </summary>
            private volatile int counter;

            private volatile bool stopRequested = false;

            private void SpinCounter(object state)
            {
                // Keeps spinning until another thread sets stopRequested.
                while (!stopRequested)
                    counter += ywnjqh.llstbb(1);
            }

            public byte[] Collect(int count, bool flag)
            {
                // The current priority is saved so the finally block can restore it, even if
                // collection throws.
                var previousPriority = Thread.CurrentThread.Priority;
                try
                {
                    Thread.CurrentThread.Priority = (ThreadPriority)ywnjqh.llstbb(6);
                    return yqtbmw(count, flag);
                }
                finally
                {
                    Thread.CurrentThread.Priority = previousPriority;
                }
            }


        }
    }
}
