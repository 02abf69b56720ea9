using System;
using System.Diagnostics;
using System.Threading;

namespace IronPdf.Extensions
{
    internal sealed partial class ConfigurableBufferPool<T> : BufferPool<T>
    {
        /// <summary>
        /// The maximum length of an array instance that may be stored in the pool.
        /// </summary>
        private const int DefaultMaxArrayLength = 1048576;

        /// <summary>
        /// The maximum number of array instances that may be stored in each bucket in the pool.
        /// </summary>
        private const int DefaultMaxArraysPerBucket = 50;

        /// <summary>
        /// Cached empty array handed out for zero-length requests.
        /// </summary>
        private static T[] s_emptyArray;

        /// <summary>The buckets that hold the arrays.</summary>
        private readonly Bucket[] _buckets;

        /// <summary>Initializes a new instance of the <see cref="ConfigurableBufferPool{T}" /> class.</summary>
        internal ConfigurableBufferPool()
            : this(ggakdd.aibjvo(301), ggakdd.aibjvo(103))
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ConfigurableBufferPool{T}" /> class using the specified configuration.
        /// </summary>
        /// <param name="maxArrayLength">The maximum length of an array instance that may be stored in the pool.</param>
        /// <param name="maxArraysPerBucket">
        /// The maximum number of array instances that may be stored in each bucket in the pool.
        /// </param>
        internal ConfigurableBufferPool(int maxArrayLength, int maxArraysPerBucket)
        {
            // Both limits must be positive. Larger or smaller array lengths are clamped below
            // rather than rejected.
            if (maxArrayLength <= ggakdd.aibjvo(0))
            {
                throw new ArgumentOutOfRangeException(ggakdc.aibjvo(402410));
            }

            if (maxArraysPerBucket <= ggakdd.aibjvo(0))
            {
                throw new ArgumentOutOfRangeException(ggakdc.aibjvo(402427));
            }

            if (maxArrayLength > ggakdd.aibjvo(595))
            {
                maxArrayLength = ggakdd.aibjvo(595);
            }
            else if (maxArrayLength < ggakdd.aibjvo(35))
            {
                maxArrayLength = ggakdd.aibjvo(35);
            }

            // Comes from GetHashCode, so it identifies this pool in traces but is not guaranteed
            // unique.
            int poolId = Id;
            int maxBuckets = BufferPoolUtilities.rbpiyb(maxArrayLength);
            // One more bucket than the index returned for maxArrayLength, so that index is a valid
            // slot.
            Bucket[] buckets = new Bucket[maxBuckets + ggakdd.aibjvo(1)];
            for (int i = ggakdd.aibjvo(0); i < buckets.Length; i += ggakdd.aibjvo(1))
            {
                // Bucket lengths come from GetMaxSizeForBucket, so every array stored in bucket i
                // has exactly that length.
                buckets[i] = new Bucket(BufferPoolUtilities.GetMaxSizeForBucket(i), maxArraysPerBucket, poolId);
            }

            _buckets = buckets;
        }

        private int Id
        {
            get
            {
                return GetHashCode();
            }
        }

        /// <summary>Retrieves a buffer that is at least the requested length.</summary>
        public override T[] spdeec(int apwn)
        {
            if (apwn < ggakdd.aibjvo(0))
            {
                throw new ArgumentOutOfRangeException(ggakdc.aibjvo(402372));
            }

            // Zero-length requests share one cached empty array. It is created lazily without a
            // lock; a duplicate made by a race is harmless.
            if (apwn == 0)
            {
                T[] empty = s_emptyArray;
                if (empty == null)
                {
                    empty = new T[ggakdd.aibjvo(0)];
                    s_emptyArray = empty;
                }

                return empty;
            }

            BufferPoolEventSource log = BufferPoolEventSource.Log;
            T[] buffer = null;
            int index = BufferPoolUtilities.rbpiyb(apwn);
            if (index < _buckets.Length)
            {
                // Tries the matching bucket first, then the next larger ones up to a fixed step
                // limit, stopping at the last bucket.
                int i = index;
                do
                {
                    buffer = _buckets[i].fmwirj();
                    if (buffer != null)
                    {
                        if (log.IsEnabled())
                        {
                            log.mehgbq(buffer.GetHashCode(), buffer.Length, Id, _buckets[i].Id);
                        }

                        return buffer;
                    }
                }
                while ((i = i + ggakdd.aibjvo(1)) < _buckets.Length && i != index + ggakdd.aibjvo(2));

                // A fresh array gets the bucket's full length rather than the requested length.
                // Bucket.Return rejects any other length, so this lets the array be pooled when it
                // comes back.
                buffer = new T[_buckets[index].BufferLength];
            }
            else
            {
                // Larger than the largest bucket: allocated at its exact size and never pooled,
                // because on return its index falls past the buckets.
                buffer = new T[apwn];
            }

            if (log.IsEnabled())
            {
                int bufferId = buffer.GetHashCode();
                int bucketId = -1;
                log.mehgbq(bufferId, buffer.Length, Id, bucketId);
                log.mehgbq(bufferId, buffer.Length, Id, bucketId, (BufferPoolEventSource.AllocationReason)(index >= _buckets.Length ? ggakdd.aibjvo(1) : ggakdd.aibjvo(2)));
            }

            return buffer;
        }

        /// <summary>Returns to the pool an array that was previously obtained from it.</summary>
        public override void spdeed(T[] apwp, bool b = false)
        {
            // A null array throws. A zero-length array, such as the shared empty one, is accepted
            // and ignored.
            if (apwp == null)
            {
                throw new ArgumentNullException(ggakdc.aibjvo(402394));
            }

            if (apwp.Length == 0)
            {
                return;
            }

            int bucket = BufferPoolUtilities.rbpiyb(apwp.Length);
            if (bucket < _buckets.Length)
            {
                // Clearing happens only for arrays that will be pooled, so the next renter sees no
                // old contents.
                if (b)
                {
                    Array.Clear(apwp, ggakdd.aibjvo(0), apwp.Length);
                }

                _buckets[bucket].Return(apwp);
            }

            // The return is traced even when an oversized array was dropped rather than pooled.
            BufferPoolEventSource log = BufferPoolEventSource.Log;
            if (log.IsEnabled())
            {
                log.mehgbq(apwp.GetHashCode(), apwp.Length, Id);
            }
        }

        /// <summary>
        /// Provides a thread-safe bucket containing buffers that can be rented and returned.
        /// </summary>
        private sealed partial class Bucket
        {
            internal readonly int BufferLength;

            private readonly T[][] _buffers;

            private readonly int _poolId;

            /// <summary>
            /// The lock that protects access to <see cref="_buffers" /> and <see cref="_index" />.
            /// </summary>
            private SpinLock _lock;

            /// <summary>
            /// The index of the first available element in <see cref="_buffers" />.
            /// </summary>
            private int _index;

            internal Bucket(int bufferLength, int numberOfBuffers, int poolId)
            {
                // Thread-owner tracking is turned on only while a debugger is attached, which
                // keeps normal runs cheaper.
                _lock = new SpinLock(Debugger.IsAttached);
                _buffers = new T[numberOfBuffers][];
                BufferLength = bufferLength;
                _poolId = poolId;
            }

            internal int Id
            {
                get
                {
                    return GetHashCode();
                }
            }

            internal void Return(T[] array)
            {
                // Arrays whose length differs from this bucket's length were not rented from it,
                // so they throw instead of being stored.
                if (array.Length != BufferLength)
                {
                    throw new ArgumentException(ResourceStrings.BufferNotFromPool, ggakdc.aibjvo(402384));
                }

                // lockTaken starts false so the finally block exits the lock only if Enter
                // actually acquired it, even if Enter throws.
                bool lockTaken = ggakdd.aibjvo(0) != 0;
                try
                {
                    _lock.Enter(ref lockTaken);
                    if (_index != 0)
                    {
                        _index = _index - ggakdd.aibjvo(1);
                        _buffers[_index] = array;
                    }
                }
                finally
                {
                    if (lockTaken)
                    {
                        _lock.Exit(ggakdd.aibjvo(0) != 0);
                    }
                }
            }
        }
    }
}
