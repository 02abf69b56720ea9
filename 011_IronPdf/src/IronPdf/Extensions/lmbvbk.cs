using System;
using System.IO;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal class lmbvim : lmbveu
    {
        private string _fileName;
        private readonly Stream _stream;

        private readonly long _startPosition;

        private DateTime? _lastModified;
        internal lmbvim(Stream stream, lmbvek a) : base(a)
        {
            // The header is read before the position is captured, so StartPosition marks the first
            // byte after the header.
            ReadHeader(stream);
            _stream = stream;
            _startPosition = stream.Position;
        }

        /// <returns>The position of the stream after the header</returns>
        internal long StartPosition
        {
            get { return _startPosition; }
        }

        /// <returns>The modification time stored in the header</returns>
        internal DateTime? LastModified
        {
            get { return _lastModified; }
            private set { _lastModified = value; }
        }

        internal override string xtismj
        {
            get { return _fileName; }
        }

        internal override Stream xngbuh()
        {
            return new lmbvcy(_stream, lmbuyf.mjblfb, lmbvdg.jjeogx, null);
        }

        internal override Stream xngbui()
        {
            return _stream;
        }

        private void ReadHeader(Stream stream)
        {
            var byteRead = new byte[10];

            var bytesRead = stream.Read(byteRead, 0, byteRead.Length);
            // An empty stream is accepted, leaving both the file name and the modification time
            // unset.
            if (bytesRead == 0)
                return;
            // A short read of the 10-byte fixed part means the header is truncated.
            if (bytesRead != 10)
                throw new lmbvdi(lmbyha.ykscjw(422766));
            // Bytes 0 and 1 must be the gzip magic, and byte 2 must be 8 (deflate).
            if (byteRead[0] != 0x1F || byteRead[1] != 0x8B || byteRead[2] != 8)
                throw new lmbvdi(lmbyha.ykscjw(422773));

            // Bytes 4 to 7 hold the modification time as a number of seconds added to
            // lmbvgq.ujbxdj.
            var secondsSinceLastModifiedDate = lmbuye.xowadu.yqvrai(byteRead, 4);
            LastModified = lmbvgq.ujbxdj.AddSeconds(secondsSinceLastModifiedDate);

            // The flag bits in byte 3 are tested in the order their fields follow the fixed
            // header: extra, name, then comment. Reordering these reads would misplace every later
            // field.
            if ((byteRead[3] & 4) == 4)
            {
                stream.Read(byteRead, 0, 2);
                // The extra-field length is stored low byte first, so bytes 0x10, 0x01 give 16 +
                // 256 = 272. Its content is read and then discarded.
                short featureLength = (short)(byteRead[0] + byteRead[1] * 256);
                var feature = new byte[featureLength];
                if (!lmbuwl.vmxbkg(stream, feature))
                    throw new lmbvdi(lmbyha.ykscjw(422724));
            }

            if ((byteRead[3] & 8) == 8)
            {
                // Only the name is kept, exposed through xtismj; it stays null when this flag is
                // clear.
                _fileName = ReadZeroTerminatedString(stream);
            }

            if ((byteRead[3] & 16) == 16)
            {
                // The comment is read only to move the stream past it.
                ReadZeroTerminatedString(stream);
            }

            if ((byteRead[3] & 2) == 2)
                stream.Read(byteRead, 0, 2);
        }

        private string ReadZeroTerminatedString(Stream stream)
        {
            byte[] buffer = new byte[1];
            List<byte> nameChars = new List<byte>();
            while (true)
            {
                // Reaching the end of the stream before the zero terminator throws, rather than
                // returning a partial string.
                if (stream.Read(buffer, 0, 1) != 1)
                    throw new lmbvdi(lmbyha.ykscjw(422584));
                if (buffer[0] == 0)
                    break;
                nameChars.Add(buffer[0]);
            }

            return agdyfj.aotnyj(nameChars.ToArray());
        }
    }


    internal class lmbvin : lmbvfi
    {
        public lmbvin(Stream stream, lmbuxe a)
            : base(stream, a)
        {
        }

        /// <summary>
        /// This overload opens the file for reading itself before handing the stream to the base.
        /// </summary>
        public lmbvin(FileInfo file, lmbuxe a) : base(file.OpenRead(), a)
        {
            a.aneepq = false;
        }

        public override bool wflybw
        {
            get { return true; }
        }

        public override bool wflybx
        {
            get { return true; }
        }
    }

    /// <summary>
    /// Represents a resource pool of <see cref="T:T[]" />.
    /// </summary>
    /// <typeparam name="T">Element type.</typeparam>
    internal abstract class lmbvio<T>
    {
        /// <summary>
        /// The Default <see cref="lmbvio{T}" /> instance.
        /// </summary>
        private static lmbvio<T> s_shared;
        /// <summary>
        /// Rents an <see cref="T:T[]" /> instance with at least the specified length.
        /// </summary>
        /// <param name="minimumLength">
        /// The minimum length of the buffer to be rented.
        /// </param>
        /// <returns>
        /// The rented buffer.
        /// </returns>
        public abstract T[] mjdqiq(int minimumLength);

        /// <summary>
        /// Returns an <see cref="T:T[]" /> instance to the pool.
        /// </summary>
        /// <param name="array">
        /// The buffer to be returned.
        /// </param>
        /// <param name="clearArray">
        /// True, if <paramref name="array" /> should be cleared; False, otherwise.
        /// </param>
        public abstract void mjdqir(T[] array, bool clearArray = false);

        /// <summary>
        /// Gets default <see cref="lmbvio{T}" /> instance.
        /// </summary>
        public static lmbvio<T> jwvjpf
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            get
            {
                var instance = System.Threading.Volatile.Read(ref lmbvio<T>.s_shared);
                if (instance == null)
                {
                    instance = lmbvio<T>.CreateShared();
                }

                return instance;
            }
        }

        /// <summary>
        /// This is kept out of line so the getter's common path stays a single volatile read.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static lmbvio<T> CreateShared()
        {
            // CompareExchange publishes only the first instance created. A thread that loses the
            // race discards its own instance and reads back the winner, so all callers share one
            // pool.
            System.Threading.Interlocked.CompareExchange(ref lmbvio<T>.s_shared, lmbvio<T>.Create(), null);
            return lmbvio<T>.s_shared;
        }

        /// <summary>
        /// Creates a new <see cref="lmbvio{T}" /> instance.
        /// </summary>
        /// <returns>
        /// A new instance of the <see cref="lmbvio{T}" />.
        /// </returns>
        public static lmbvio<T> Create()
        {
            return new lmbvip<T>();
        }

        /// <summary>
        /// Creates a new <see cref="lmbvio{T}" /> instance.
        /// </summary>
        /// <param name="maxArrayLength">
        /// The maximum length of an <see cref="T:T[]" /> instance that may be stored in the pool.
        /// </param>
        /// <param name="maxArraysPerBucket">
        /// The maximum number of <see cref="T:T[]" /> instances that may be stored in each bucket in the pool.
        /// </param>
        /// <returns>
        /// A new instance of the <see cref="lmbvio{T}" />.
        /// </returns>
        public static lmbvio<T> Create(int maxArrayLength, int maxArraysPerBucket)
        {
            return new lmbvip<T>(maxArrayLength, maxArraysPerBucket);
        }
    }

    /// <summary>
    /// Provides a resource pool that enables reusing instances of type <see cref="T:T[]" />.
    /// </summary>
    /// <typeparam name="T">
    /// The type of the objects that are in the resource pool.
    /// </typeparam>
    internal sealed partial class lmbvip<T> : lmbvio<T>
    {
        /// <summary>
        /// The maximum length of an array instance that may be stored in the pool.
        /// </summary>
        private const int DefaultMaxArrayLength = 1024 * 1024;

        /// <summary>
        /// The maximum number of arrays allowed in each bucket.
        /// </summary>
        private const int DefaultMaxArraysPerBucket = 50;

        private static T[] s_emptyArray;
        /// <summary>
        /// Buckets for arrays.
        /// </summary>
        private readonly Bucket[] _buckets;

        /// <summary>
        /// Initializes the <see cref="lmbvip{T}" />.
        /// </summary>
        internal lmbvip() : this(lmbyhb.ykscjw(301), lmbyhb.ykscjw(104))
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="lmbvip{T}" /> class.
        /// </summary>
        /// <param name="maxArrayLength">
        /// The maximum length of an <see cref="T:T[]" /> instance that may be stored in the pool.
        /// </param>
        /// <param name="maxArraysPerBucket">
        /// The maximum number of <see cref="T:T[]" /> instances that may be stored in each bucket in the pool.
        /// </param>
        internal lmbvip(int maxArrayLength, int maxArraysPerBucket)
        {
            if (maxArrayLength <= 0)
                throw new ArgumentOutOfRangeException(nameof(maxArrayLength));
            if (maxArraysPerBucket <= 0)
                throw new ArgumentOutOfRangeException(nameof(maxArraysPerBucket));

            // Clamping keeps the bucket count between 1 and 17.
            if (maxArrayLength > 1024 * 1024)
                maxArrayLength = 1024 * 1024;
            else if (maxArrayLength < 16)
                maxArrayLength = 16;

            var seed = Id;

            // There is one bucket per power of two, from 16 up to the clamped maximum. The upper
            // bound of 1024*1024 gives 17 buckets.
            var nBuckets = lmbviq.oilsyx(maxArrayLength) + 1;
            var buckets = new Bucket[nBuckets];

            for (var bucketIndex = 0; bucketIndex < buckets.Length; bucketIndex++)
            {
                buckets[bucketIndex] = new Bucket(lmbviq.oilsyy(bucketIndex), maxArraysPerBucket, seed);
            }

            _buckets = buckets;
        }

        private int Id => GetHashCode();

        /// <summary>
        /// Retrieves a buffer that is at least the requested length.
        /// </summary>
        /// <param name="minimumLength">The minimum length of the array.</param>
        /// <returns>The array.</returns>
        public override T[] mjdqiq(int minimumLength)
        {
            if (minimumLength < 0)
                throw new ArgumentOutOfRangeException(nameof(minimumLength));

            if (minimumLength == 0)
            {
                // Cache the array before returning.
                var emptyArray = lmbvip<T>.s_emptyArray;
                // Threads racing here may each create their own empty array; any of them serves
                // equally.
                if (emptyArray == null)
                    emptyArray = s_emptyArray = new T[0];
                return emptyArray;
            }

            T[] buffer = null;

            int index = lmbviq.oilsyx(minimumLength);
            if (index < _buckets.Length)
            {
                int i = index;
                // The search covers the exact bucket and at most the next larger one, so a caller
                // may get nearly four times the length asked for. For example, 100 maps to bucket
                // 3 (128) and may be served a 256-element array from bucket 4.
                do
                {
                    // A null result means the bucket has nothing to give, and the search moves on.
                    buffer = _buckets[i].kpwifm();
                    if (buffer != null)
                        return buffer;

                    i++;
                }
                while (i < _buckets.Length && i != index + 2);

                // When nothing is pooled, the new array gets the full bucket length rather than
                // minimumLength, so it can later go back into that bucket.
                buffer = new T[_buckets[index].BufferLength];
            }
            else
            {
                // Requests above the largest bucket get an exact-length array, which mjdqir will
                // not keep.
                buffer = new T[minimumLength];
            }

            return buffer;
        }

        /// <summary>
        /// Returns an array to the pool.
        /// </summary>
        /// <param name="array">The buffer to return.</param>
        public override void mjdqir(T[] array, bool clearArray = false)
        {
            if (array == null)
                throw new ArgumentNullException(nameof(array));
            else if (array.Length == 0)
                return;

            // The array's length selects the bucket. A length that is not a bucket size, such as
            // 100, lands in the 128 bucket, and Return rejects it with ArgumentException.
            var bucket = lmbviq.oilsyx(array.Length);
            // Arrays too long for any bucket are dropped without error.
            if (bucket >= _buckets.Length)
                return;
            // Clearing happens before the array can reach another renter.
            if (clearArray)
                Array.Clear(array, 0, array.Length);

            _buckets[bucket].Return(array);
        }

        /// <summary>
        /// Provides a stack for <see cref="T:T[]" /> arrays of the specified length.
        /// </summary>
        private sealed partial class Bucket
        {
            /// <summary>
            /// The length of the arrays that are being pooled.
            /// </summary>
            internal readonly int BufferLength;

            /// <summary>
            /// The pooled arrays.
            /// </summary>
            private readonly T[][] _buffers;
            private readonly int _poolId;
            /// <summary>
            /// Lock to be held when modifying any internal state on the pool.
            /// </summary>
            private System.Threading.SpinLock _lock;
            /// <summary>
            /// The index of the array that will be rented next (or where the next returned array will be stored.)
            /// </summary>
            private int _index;

            /// <summary>
            /// Creates a bucket for arrays of a given length.
            /// </summary>
            /// <param name="bufferLength">
            /// The length of arrays stored in this bucket.
            /// </param>
            /// <param name="numberOfBuffers">
            /// The number of T[] instances that may be stored in a given bucket.
            /// </param>
            /// <param name="poolId">
            /// The identifier of the owning pool.
            /// </param>
            internal Bucket(int bufferLength, int numberOfBuffers, int poolId)
            {
                // Passing Debugger.IsAttached turns on SpinLock owner tracking only when a
                // debugger is attached.
                _lock = new System.Threading.SpinLock(System.Diagnostics.Debugger.IsAttached);
                _poolId = poolId;
                _buffers = new T[numberOfBuffers][];
                BufferLength = bufferLength;
            }

            /// <summary>
            /// Gets an ID for the bucket to use with events.
            /// </summary>
            internal int Id => GetHashCode();

            /// <summary>
            /// Attempts to return the buffer to the bucket.
            /// </summary>
            internal void Return(T[] array)
            {
                int len = array.Length;
                if (len != BufferLength)
                    throw new ArgumentException("Buffer not from Pool", nameof(array));

                bool lockTaken = false;
                try
                {
                    _lock.Enter(ref lockTaken);

                    // The array is kept only while _index is above zero; at zero it is dropped.
                    if (_index != 0)
                        _buffers[--_index] = array;
                }
                finally
                {
                    // Exit is called only if Enter actually took the lock. An exception thrown
                    // inside Enter therefore never releases a lock this thread does not hold.
                    if (lockTaken) _lock.Exit(false);
                }
            }
        }
    }

    /// <summary>
    /// Utility methods that mimic BitOperations functionality.
    /// </summary>
    internal static class lmbviq
    {
        /// <summary>
        /// Selects the index of the bucket that holds buffers of at least the given size.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        internal static int oilsyx(int bufferSize)
        {
            int pow = 0;
            // This maps a size to the bucket whose length, 16 << index, is the smallest that is at
            // least that size. Sizes 1 to 16 give 0, 17 to 32 give 1, 33 gives 2, and 1024*1024
            // gives 16. A size of 0 or less wraps to a huge unsigned value and yields an index
            // past every bucket.
            uint value = (uint)(bufferSize - 1) >> 4;

            if (value > 0xFFFF)
            {
                value = value >> 16;
                pow = 16;
            }
            if (value > 0x00FF)
            {
                value = value >> 8;
                pow += 8;
            }
            if (value > 0x000F)
            {
                value = value >> 4;
                pow += 4;
            }
            if (value > 0b11)
            {
                value = value >> 2;
                pow += 2;
            }
            if (value > 1)
            {
                value = value >> 1;
                pow += 1;
            }

            // For every size above 16, value ends at 1. The result is therefore one more than the
            // highest set bit position of (size - 1) >> 4, which rounds the size up.
            return pow + (int)value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        internal static int oilsyy(int bucketIndex)
        {
            // Bucket length doubles from 16: index 0 gives 16, index 4 gives 256, and index 16
            // gives 1024*1024. The mask keeps the shift count in 0 to 31, as C# already does for
            // int shifts.
            return 16 << (bucketIndex & 0x1F);
        }
    }
}
