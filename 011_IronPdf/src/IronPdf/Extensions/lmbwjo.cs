/*
 * Array pooling: callers Rent an array of at least a requested length and later Return it for
 * reuse. A process-wide Shared pool is created on first access. ConfigurableArrayPool keeps one
 * Bucket per power-of-two size class, with ArrayPoolUtilities mapping lengths to bucket indexes
 * and back. Rent searches the matching bucket and a limited run of larger ones before allocating.
 * Return hands an array back to the bucket whose size equals its length. Rent and Return report
 * through ArrayPoolEventSource when that source is enabled.
 */
using System;
using System.Diagnostics;
using System.Diagnostics.Tracing;
using System.Runtime.CompilerServices;
using System.Threading;

#pragma warning disable 0219
#pragma warning disable 0414
#pragma warning disable 0428
#pragma warning disable 0162
#pragma warning disable 1591

namespace IronPdf.Extensions {
    abstract class ArrayPool<T> {
        static ArrayPool<T> sharedInstance;
        public abstract T[] Rent(int minimumLength);
        public abstract void Return(T[] array,bool clearArray=false);
        public static ArrayPool<T> Shared {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get {
                // The volatile read ensures a pool published by another thread is seen fully
                // built.
                ArrayPool<T> instance=Volatile.Read(ref ArrayPool<T>.sharedInstance);
                if (instance==null) {
                    instance=ArrayPool<T>.EnsureSharedCreated();
                }

                return instance;
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        static ArrayPool<T> EnsureSharedCreated () {
            // CompareExchange installs the new pool only if none is set yet. When threads race,
            // the pools they created are dropped and every caller returns the single stored
            // instance.
            Interlocked.CompareExchange(ref ArrayPool<T>.sharedInstance,ArrayPool<T>.Create (),(ArrayPool<T>) null);return ArrayPool<T>.sharedInstance;
        }
        public static ArrayPool<T> Create()=>new ConfigurableArrayPool<T> ();
        public static ArrayPool<T> Create(int maxArrayLength,int maxArraysPerBucket)=>new ConfigurableArrayPool<T> (maxArrayLength,maxArraysPerBucket);
        protected ArrayPool () {
        }
    }
    [EventSource(Name="System.Buffers.ArrayPoolEventSource")]
    sealed class ArrayPoolEventSource:EventSource {
        internal enum BufferAllocatedReason {
            Pooled=0,
            OverMaximumSize=1,
            PoolExhausted=2
        }
        internal static readonly ArrayPoolEventSource Log = new ArrayPoolEventSource();
        public ArrayPoolEventSource() {
        }
        /// <summary>
        /// Writes the buffer id, size and pool id as the event payload.
        /// </summary>
        [Event(3, Level=EventLevel.Verbose)]
        internal void BufferReturned(int bufferId,int bufferSize,int poolId)=>this.WriteEvent(lmbyhb.ykscjw(18),bufferId,bufferSize,poolId);
    }
    sealed class ConfigurableArrayPool<T>:ArrayPool<T> {
        const int DefaultMaxArrayLength=0x100000;
        const int DefaultMaxArraysPerBucket=50;
        static T[] emptyArray;
        readonly Bucket[] buckets;
        internal ConfigurableArrayPool():this(lmbyhb.ykscjw(301),lmbyhb.ykscjw(104)) {
        }

        /// <summary>
        /// Non-positive limits throw. The maximum length is then clamped into a fixed range, so
        /// very large or very small requests still produce a bounded set of buckets.
        /// </summary>
        internal ConfigurableArrayPool(int maxArrayLength,int maxArraysPerBucket) {
            if (maxArrayLength<=lmbyhb.ykscjw(0))throw new ArgumentOutOfRangeException(lmbyha.ykscjw(437150));
            if (maxArraysPerBucket<=lmbyhb.ykscjw(0)) {
                throw new ArgumentOutOfRangeException(lmbyha.ykscjw(437231));
            }
            if (maxArrayLength>lmbyhb.ykscjw(595)){
                maxArrayLength=lmbyhb.ykscjw(595);
            }else {
                if (maxArrayLength<lmbyhb.ykscjw(35))maxArrayLength=lmbyhb.ykscjw(35);
            }
            // One extra bucket makes the bucket for maxArrayLength itself exist. Bucket i holds
            // arrays of exactly GetMaxSizeForBucket(i) elements, and all buckets share this pool's
            // id for logging.
            int poolId=Id;int maxBuckets=ArrayPoolUtilities.SelectBucketIndex (maxArrayLength);Bucket[] newBuckets = new Bucket[maxBuckets+lmbyhb.ykscjw(1)];for (int i=lmbyhb.ykscjw(0);i<newBuckets.Length;i+=lmbyhb.ykscjw(1))
            {
                newBuckets[i]=new Bucket (ArrayPoolUtilities.GetMaxSizeForBucket (i),maxArraysPerBucket,poolId);
            }
            buckets=newBuckets;
        }
        /// <summary>
        /// A hash code, used only to tag events; it is not guaranteed to be unique.
        /// </summary>
        int Id { get {
            return GetHashCode();} }
        public override T[] Rent(int minimumLength) {
            if (minimumLength<lmbyhb.ykscjw(0))
            {
                throw new ArgumentOutOfRangeException(lmbyha.ykscjw(437244));
            }
            // A zero length never touches the buckets; a single empty array is created lazily and
            // handed out to every such caller.
            if (minimumLength==0) {
                T[] empty=emptyArray;
                if (empty==null) {
                    empty=new T[lmbyhb.ykscjw(0)];
                    emptyArray=empty;
                }

                return empty;
            }
            ArrayPoolEventSource log=ArrayPoolEventSource.Log;
            T[] buffer;
            int index=ArrayPoolUtilities.SelectBucketIndex(minimumLength);
            if (index<buckets.Length) {
                int i=index;
                // Tries the best-fit bucket first, then larger ones. The search stops at the last
                // bucket or after a fixed number of steps past index, whichever comes first, and
                // the first non-null buffer found is returned.
                do {
                    buffer=buckets[i].hpsxgo();
                    if (buffer!=null) {
                        if (log.IsEnabled()) {
                            log.mgqowv(buffer.GetHashCode(),buffer.Length,Id,buckets[i].Id);
                        }

                        return buffer;
                    }
                } while (++i<buckets.Length&&i!=index+lmbyhb.ykscjw(7));
                // When the searched buckets are empty, the new array gets the bucket's full length
                // rather than minimumLength, so it matches that bucket exactly on Return.
                buffer=new T[buckets[index].BufferLength];
            }
            else {
                // Requests larger than the biggest bucket get an exact-size array, which Return
                // will not keep because its index falls outside the buckets.
                buffer=new T[minimumLength];
            }
            if (log.IsEnabled()) {
                int bufferId=buffer.GetHashCode();
                int bucketId=-1;
                log.mgqowv(bufferId,buffer.Length,Id,bucketId);
                log.mgqowv(bufferId,buffer.Length,Id,bucketId,index>=buckets.Length?ArrayPoolEventSource.BufferAllocatedReason.OverMaximumSize:ArrayPoolEventSource.BufferAllocatedReason.PoolExhausted);
            }
            return buffer;
        }
        public override void Return(T[] array,bool clearArray=false) {
            if (array==null) {
                throw new ArgumentNullException(lmbyha.ykscjw(437198));
            }
            // Empty arrays are ignored; SelectBucketIndex is never reached with length zero, where
            // length minus one would wrap around as unsigned.
            if (array.Length==0) {
                return;
            }
            int bucket=ArrayPoolUtilities.SelectBucketIndex (array.Length);
            if (bucket<buckets.Length)
            {
                // Clearing happens only for arrays that are stored. Oversized arrays are neither
                // cleared nor kept, but are still logged below.
                if (clearArray)Array.Clear(array,lmbyhb.ykscjw(0),array.Length);buckets[bucket].Return(array);
            }
            ArrayPoolEventSource log=ArrayPoolEventSource.Log;
            if (log.IsEnabled())log.BufferReturned(array.GetHashCode(),array.Length,Id);
        }
        /// <summary>
        /// Holds up to numberOfBuffers arrays of one exact length, guarded by a spin lock.
        /// </summary>
        sealed class Bucket {
            internal readonly int BufferLength;
            readonly T[][] buffers;
            readonly int poolId;
            SpinLock spinLock;
            int index;
            internal Bucket (int bufferLength,int numberOfBuffers,int poolId) {
                // Thread-owner tracking is enabled only when a debugger is attached.
                spinLock=new SpinLock (Debugger.IsAttached);
                buffers=new T[numberOfBuffers][];
                BufferLength=bufferLength;
                this.poolId=poolId;
            }
            internal int Id {
                get {
                    return GetHashCode();
                }
            }
            internal void Return(T[] array) {
                // An array whose length is not exactly BufferLength, for example one not produced
                // by this pool, is rejected with an ArgumentException.
                int length = array.Length;int expected=BufferLength;if (length!=expected){throw new ArgumentException(ResourceStrings.BufferNotFromPool,lmbyha.ykscjw(437192));}
                bool lockTaken=lmbyhb.ykscjw(0)!=0;
                try {
                    spinLock.Enter(ref lockTaken);
                    // Slots fill downward from index. When index is already zero the returned
                    // array is simply dropped rather than stored.
                    if (index!=0)
                    {
                        buffers[--index]=array;
                    }
                }
                finally {
                    if (lockTaken)spinLock.Exit(lmbyhb.ykscjw(0)!=0);
                }
            }
        }
    }
    static class ArrayPoolUtilities {
        [MethodImpl( MethodImplOptions.AggressiveInlining )]
        internal static int SelectBucketIndex(int bufferSize) {
            uint bitsRemaining=(uint) (bufferSize-lmbyhb.ykscjw(1))>>lmbyhb.ykscjw(8);
            int poolIndex=lmbyhb.ykscjw(0);
            if (bitsRemaining>(uint)lmbyhb.ykscjw(164))
            {
                bitsRemaining=bitsRemaining>>lmbyhb.ykscjw(35);
                poolIndex=lmbyhb.ykscjw(35);
            }
            if (bitsRemaining>(uint)lmbyhb.ykscjw(25)) {
                bitsRemaining=bitsRemaining>>lmbyhb.ykscjw(2);poolIndex+=lmbyhb.ykscjw(2);
            }
            if (bitsRemaining>(uint)lmbyhb.ykscjw(46))
            {
                bitsRemaining=bitsRemaining>>lmbyhb.ykscjw(8);poolIndex+=lmbyhb.ykscjw(8);
            }
            if (bitsRemaining>(uint)lmbyhb.ykscjw(18))
            {
                bitsRemaining=bitsRemaining>>lmbyhb.ykscjw(7);poolIndex+=lmbyhb.ykscjw(7);
            }
            if (bitsRemaining>(uint)lmbyhb.ykscjw(1)) {
                bitsRemaining=bitsRemaining>>lmbyhb.ykscjw(1);poolIndex+=lmbyhb.ykscjw(1);
            }
            return poolIndex+(int) (bitsRemaining);
        }
        [MethodImpl( MethodImplOptions.AggressiveInlining )]
        internal static int GetMaxSizeForBucket(int binIndex) {
            // A left shift by the masked index gives each higher bucket arrays twice as long as
            // the bucket before it.
            return lmbyhb.ykscjw(35) << (binIndex&lmbyhb.ykscjw(93));
        }
    }
}
