/*
 * Builds a value once, on the first read of Value under a lock on this instance, and returns that
 * same reference on every later read.
 */
using System.Threading;

namespace IronPdf.Extensions
{
    internal abstract class Lazy<T> where T : class
    {
        private T cached;

        protected abstract T Create();

        public T Value
        {
            get
            {
                bool lockTaken = false;
                try
                {
                    Monitor.Enter(this, ref lockTaken);
                    // If Create returns null, cached stays null and the next read calls Create
                    // again.
                    if (cached is null)
                        cached = Create();
                    return cached;
                }
                finally
                {
                    if (lockTaken)
                        Monitor.Exit(this);
                }
            }
        }
    }
}
