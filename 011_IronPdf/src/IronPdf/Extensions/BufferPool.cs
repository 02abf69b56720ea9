using System.Runtime.CompilerServices;
using System.Threading;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Base for pools that rent arrays and take them back. Callers reach one process-wide instance
    /// through fgvhhl.
    /// </summary>
    internal abstract class BufferPool<T>
    {
        private static BufferPool<T> s_shared;

        /// <summary>Retrieves a buffer that is at least the requested length.</summary>
        public abstract T[] spdeec(int apwm);

        /// <summary>Returns to the pool an array that was previously obtained via <see cref="spdeec(int)" />.</summary>
        public abstract void spdeed(T[] apwo, bool p1 = false);

        /// <summary>Gets a shared <see cref="BufferPool{T}" /> instance, creating it on first use.</summary>
        public static BufferPool<T> fgvhhl
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // Fast path: once the shared pool has been published, it is read without locking.
                BufferPool<T> pool = Volatile.Read(ref s_shared);
                if (pool == null)
                {
                    pool = CreateShared();
                }

                return pool;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static BufferPool<T> CreateShared()
        {
            // Only the first instance to be published wins. Instances built by other racing
            // threads are discarded, so every caller gets the same pool back.
            Interlocked.CompareExchange(ref s_shared, Create(), null);
            return s_shared;
        }

        /// <summary>Creates a new instance of the <see cref="BufferPool{T}" /> class.</summary>
        public static BufferPool<T> Create()
        {
            // Uses the pool's default limits.
            return new ConfigurableBufferPool<T>();
        }

        /// <summary>
        /// Creates a new instance of the <see cref="BufferPool{T}" /> class using the specified configuration.
        /// </summary>
        /// <param name="maxArrayLength">The maximum length of an array instance that may be stored in the pool.</param>
        /// <param name="maxArraysPerBucket">
        /// The maximum number of array instances that may be stored in each bucket in the pool.
        /// </param>
        public static BufferPool<T> Create(int maxArrayLength, int maxArraysPerBucket)
        {
            return new ConfigurableBufferPool<T>(maxArrayLength, maxArraysPerBucket);
        }

        /// <summary>Initializes a new instance of the <see cref="BufferPool{T}" /> class.</summary>
        protected BufferPool()
        {
        }

        static BufferPool()
        {
        }
    }
}
