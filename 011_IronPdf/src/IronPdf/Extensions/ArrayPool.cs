/*
 * Pools arrays of T so callers can reuse them instead of allocating new ones. The abstract base
 * exposes rent and return operations and a lazily created process-wide instance. The concrete pool
 * keeps one Bucket per size class, each Bucket being a small lock-protected stack of arrays of a
 * single length. A rent maps the requested length to a bucket index and searches that bucket and a
 * bounded number of larger ones, while a return pushes the array back into the bucket matching its
 * exact length. An EventSource singleton records rents and returns whenever tracing is enabled.
 */
namespace IronPdf.Extensions
{
    using System;
    using System.Diagnostics;
    using System.Diagnostics.Tracing;
    using System.Runtime.CompilerServices;
    using System.Threading;

    internal abstract class lvmvxe<T>
    {
        /// <summary>
        /// Process-wide instance for this T, published once through the CompareExchange in
        /// CreateShared and read with Volatile.Read.
        /// </summary>
        private static lvmvxe<T> shared;

        public abstract T[] rgovab(int minimumLength);

        public abstract void rgovac(T[] array, bool clearArray = false);

        public static lvmvxe<T> smkpqn
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // The volatile read ensures a thread that sees a non-null instance also sees its
                // fully constructed buckets; only the null case takes the slower, non-inlined
                // creation path.
                lvmvxe<T> pool = Volatile.Read(ref shared);
                if (pool == null)
                    pool = CreateShared();
                return pool;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static lvmvxe<T> CreateShared()
        {
            // Several threads may each build a pool here, but only the first to swap it into the
            // null field is kept; the others are discarded, so every caller ends up with the same
            // instance.
            Interlocked.CompareExchange(ref shared, Create(), null);
            return shared;
        }

        public static lvmvxe<T> Create() => new lvmvxg<T>();

        public static lvmvxe<T> Create(int maxArrayLength, int maxArraysPerBucket) => new lvmvxg<T>(maxArrayLength, maxArraysPerBucket);
    }

    [EventSource(Name = "System.Buffers.ArrayPoolEventSource")]
    sealed class lvmvxf : EventSource
    {
        internal static readonly lvmvxf mcbpxr = new lvmvxf();

        [Event(3, Level = EventLevel.Verbose)]
        internal void trmdan(int bufferId, int bufferSize, int poolId)
        { WriteEvent(lvmxrj.dykfqh(18), bufferId, bufferSize, poolId); }
    }

    sealed class lvmvxg<T> : lvmvxe<T>
    {
        private const int DefaultMaxArrayLength = 1048576;
        private const int DefaultMaxArraysPerBucket = 50;
        /// <summary>
        /// Static, so it is shared by every pool of the same T; a race can create more than one
        /// empty array, which only costs an allocation.
        /// </summary>
        private static T[] emptyArray;
        private readonly Bucket[] buckets;

        /// <summary>Initializes the pool.</summary>
        internal lvmvxg() : this(lvmxrj.dykfqh(301), lvmxrj.dykfqh(104)) { }

        /// <summary>Initializes the pool.</summary>
        internal lvmvxg(int maxArrayLength, int maxArraysPerBucket)
        {
            if (maxArrayLength <= lvmxrj.dykfqh(0)) throw new System.ArgumentOutOfRangeException(lvmxri.dykfqh(402804));
            if (maxArraysPerBucket <= lvmxrj.dykfqh(0)) throw new System.ArgumentOutOfRangeException(lvmxri.dykfqh(402757));

            // The requested maximum length is clamped into a fixed range before the bucket count
            // is derived from it.
            if (maxArrayLength > lvmxrj.dykfqh(595)) maxArrayLength = lvmxrj.dykfqh(595);
            else if (maxArrayLength < lvmxrj.dykfqh(35)) maxArrayLength = lvmxrj.dykfqh(35);

            int poolId = Id;
            int maxBuckets = lvmvxh.oqnene(maxArrayLength);
            Bucket[] newBuckets = new Bucket[maxBuckets + lvmxrj.dykfqh(1)];
            for (int i = lvmxrj.dykfqh(0); i < newBuckets.Length; i += lvmxrj.dykfqh(1))
            {
                // Each bucket gets the array length for its index from oqnenf, so all arrays
                // stored in one bucket share a single length.
                newBuckets[i] = new Bucket(lvmvxh.oqnenf(i), maxArraysPerBucket, poolId);
            }

            buckets = newBuckets;
        }

        /// <summary>
        /// Hash code of this instance, used only to tag trace events with the pool they came from.
        /// </summary>
        private int Id => GetHashCode();

        public override T[] rgovab(int minimumLength)
        {
            int index = 0;

            if (minimumLength < lvmxrj.dykfqh(0))
                throw new ArgumentOutOfRangeException(lvmxri.dykfqh(402774));

            // A request for zero elements never touches the buckets; it returns one cached empty
            // array.
            if (minimumLength == 0)
            {
                T[] empty = emptyArray;
                if (!(empty is null))
                    return empty;
                return emptyArray = new T[lvmxrj.dykfqh(0)];
            }

            lvmvxf log = lvmvxf.mcbpxr;
            T[] buffer = null;

            // Determine with what bucket size we'd end up storing the array. If it's too large for any bucket,
            // just hand back a new one.
            index = lvmvxh.oqnene(minimumLength);
            // Lengths beyond the largest bucket get an exact-size array that Return later drops
            // instead of pooling.
            if (index >= buckets.Length)
            {
                buffer = new T[minimumLength];
            }
            else
            {
                // Search for an array starting at the bucket size.
                int i = index;
                // An empty or exhausted bucket makes Rent return null, so the loop moves to larger
                // buckets, up to a fixed number of steps and never past the last bucket.
                do
                {
                    buffer = buckets[i].Rent();
                    if (!(buffer is null))
                    {
                        if (log.IsEnabled()) log.trmdan(buffer.GetHashCode(), buffer.Length, Id, buckets[i].Id);
                        return buffer;
                    }
                }
                while (++i < buckets.Length && i != index + lvmxrj.dykfqh(7));

                // None were available, so allocate a new array.
                buffer = new T[buckets[index].BufferLength];
            }

            if (log.IsEnabled())
            {
                int bufferId = buffer.GetHashCode();
                log.trmdan(bufferId, buffer.Length, Id, -1);
                log.trmdan(bufferId, buffer.Length, Id, -1, (index >= buckets.Length) ? lvmxrj.dykfqh(1) : lvmxrj.dykfqh(7));
            }

            return buffer;
        }

        public override void rgovac(T[] array, bool clearArray = false)
        {
            #region Validate arguments

            if (array is null) throw new ArgumentNullException(lvmxri.dykfqh(402724));

            #endregion

            // Empty arrays are not pooled, which matches the cached empty array that rgovab hands
            // out.
            if (array.Length == 0) return;

            int bucket = lvmvxh.oqnene(array.Length);

            // Arrays whose bucket index is past the last bucket are not stored and are left for
            // the garbage collector.
            if (bucket < buckets.Length)
            {
                if (clearArray) Array.Clear(array, lvmxrj.dykfqh(0), array.Length);
                // Bucket.Return throws if the length is not exactly that bucket's length, and
                // silently drops the array when the bucket is already full.
                buckets[bucket].Return(array);
            }

            lvmvxf log = lvmvxf.mcbpxr;
            if (log.IsEnabled()) log.trmdan(array.GetHashCode(), array.Length, Id);
        }

        /// <summary>
        /// Fixed-capacity stack of arrays of one length; slots are filled lazily, so an empty slot
        /// makes Rent allocate a new array.
        /// </summary>
        private sealed class Bucket
        {
            internal readonly int BufferLength;
            private readonly T[][] buffers;
            private readonly int poolId;

            /// <summary>
            /// SpinLock is a mutable struct, so this field must not be readonly, or Enter and Exit
            /// would act on copies.
            /// </summary>
            private SpinLock spinLock;

            /// <summary>
            /// Count of slots handed out: slots below it are empty, and the slot at it is the next
            /// one Rent takes.
            /// </summary>
            private int index;

            internal Bucket(int bufferLength, int numberOfBuffers, int poolId)
            {
                // Owner tracking is switched on only while a debugger is attached, which helps
                // diagnose misuse without slowing normal runs.
                spinLock = new SpinLock(Debugger.IsAttached);
                BufferLength = bufferLength;
                this.poolId = poolId;
                buffers = new T[numberOfBuffers][];
            }

            internal int Id => GetHashCode();

            internal T[] Rent()
            {
                T[] buffer = null;
                bool lockTaken = lvmxrj.dykfqh(0) != 0;
                T[][] slots = buffers;
                bool allocateBuffer = (byte)lvmxrj.dykfqh(0) != 0;
                try
                {
                    spinLock.Enter(ref lockTaken);
                    // Once every slot has been handed out, the lock is released with buffer still
                    // null, which tells the caller this bucket is exhausted.
                    if (index < slots.Length)
                    {
                        buffer = slots[index];
                        slots[index++] = null;
                        allocateBuffer = buffer is null;
                    }
                }
                finally
                {
                    if (lockTaken) spinLock.Exit(lvmxrj.dykfqh(0) != 0);
                }

                // The allocation happens after the lock is released, keeping the time spent
                // holding the spin lock short.
                if (allocateBuffer)
                {
                    buffer = new T[BufferLength];
                    lvmvxf log = lvmvxf.mcbpxr;
                    if (log.IsEnabled())
                    {
                        log.trmdan(buffer.GetHashCode(), BufferLength, poolId, Id, lvmxrj.dykfqh(0));
                    }
                }

                return buffer;
            }

            internal void Return(T[] array)
            {
                if (array.Length != BufferLength)
                    throw new ArgumentException(lvmvxc.doarfp, lvmxri.dykfqh(402722));

                bool lockTaken = lvmxrj.dykfqh(0) != 0;
                try
                {
                    spinLock.Enter(ref lockTaken);
                    // When every slot is already filled, the returned array is dropped rather than
                    // overwriting a pooled one.
                    if (index != 0)
                    {
                        buffers[--index] = array;
                    }
                }
                finally
                {
                    if (lockTaken) spinLock.Exit(lvmxrj.dykfqh(0) != 0);
                }
            }
        }
    }

    /// <summary>
    /// Maps bucket indexes to the array length each bucket holds, by shifting a base length left by
    /// the masked index.
    /// </summary>
    static class lvmvxh
    {
        /// <summary>
        /// Gets the array length held by the bucket at the given index.
        /// </summary>
        /// <param name="binIndex">The index of the bucket.</param>
        /// <returns>The array length for that bucket.</returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        internal static int oqnenf(int binIndex) => lvmxrj.dykfqh(35) << (binIndex & lvmxrj.dykfqh(93));
    }
}
