/*
 * Array pool that keeps buckets of reusable arrays, where each bucket holds up to a fixed number
 * of arrays of one length. gthufe maps a requested length to a bucket index with wwbnfj.khxvir,
 * tries that bucket and then larger ones up to a limit, and otherwise allocates. gthuff maps an
 * array's length back to a bucket and stores the array there if a slot is free. Each bucket guards
 * its slots with its own SpinLock, and optional events go to the shared wwbnfh source.
 */
using System;
using System.Diagnostics;
using System.Threading;

namespace IronPdf.Extensions
{
    internal sealed class wwbnfi<T> : wwbnfg<T>
    {
        private const int DefaultMaxArrayLength = 1048576;
        private const int DefaultMaxArraysPerBucket = 50;

        private static T[] s_emptyArray;

        private readonly wwbnfi<T>.Bucket[] buckets;

        private int Id => GetHashCode();

        internal wwbnfi() : this(wwbpct.dulxbi(301), wwbpct.dulxbi(103)) { }

        /// <summary>
        /// Rejects limits that are not positive and clamps the maximum length into a fixed range.
        /// It then creates buckets up to the index of that clamped length, each sized by
        /// wwbnfj.khxvis of its index and tagged with this pool's hash code.
        /// </summary>
        internal wwbnfi(int maxArrayLength, int maxArraysPerBucket)
        {
            if (maxArrayLength <= wwbpct.dulxbi(0))
            {
                throw new ArgumentOutOfRangeException(wwbpcs.dulxbi(402722));
            }

            if (maxArraysPerBucket <= wwbpct.dulxbi(0))
            {
                throw new ArgumentOutOfRangeException(wwbpcs.dulxbi(402739));
            }

            if (maxArrayLength > wwbpct.dulxbi(595))
            {
                maxArrayLength = wwbpct.dulxbi(595);
            }
            else if (maxArrayLength < wwbpct.dulxbi(35))
            {
                maxArrayLength = wwbpct.dulxbi(35);
            }

            int poolId = Id;
            int num = wwbnfj.khxvir(maxArrayLength);
            wwbnfi<T>.Bucket[] array = new wwbnfi<T>.Bucket[num + wwbpct.dulxbi(1)];
            for (int i = wwbpct.dulxbi(0); i < array.Length; i += wwbpct.dulxbi(1))
            {
                array[i] = new wwbnfi<T>.Bucket(wwbnfj.khxvis(i), maxArraysPerBucket, poolId);
            }

            buckets = array;
        }

        public override T[] gthufe(int minimumLength)
        {
            if (minimumLength < wwbpct.dulxbi(0))
            {
                throw new ArgumentOutOfRangeException(wwbpcs.dulxbi(402716));
            }

            // Zero-length requests never touch the buckets; they share one cached empty array that
            // is created on first use.
            if (minimumLength == 0)
            {
                T[] array = wwbnfi<T>.s_emptyArray;
                if (array == null)
                {
                    array = (wwbnfi<T>.s_emptyArray = new T[wwbpct.dulxbi(0)]);
                }

                return array;
            }

            wwbnfh howbfo = wwbnfh.howbfo;
            T[] array2 = null;
            int num = wwbnfj.khxvir(minimumLength);
            // A request whose bucket index lies past the last bucket skips pooling and gets an
            // array of exactly minimumLength. gthuff later drops that array, because its index is
            // also out of range.
            if (num < buckets.Length)
            {
                int num2 = num;
                while (true)
                {
                    // A null from Rent means that bucket has no free slot, so the search moves to
                    // the next larger bucket.
                    array2 = buckets[num2].Rent();
                    if (array2 != null)
                    {
                        if (howbfo.IsEnabled())
                        {
                            howbfo.ahouri(array2.GetHashCode(), array2.Length, Id, buckets[num2].Id);
                        }

                        return array2;
                    }

                    if (++num2 >= buckets.Length)
                    {
                        break;
                    }

                    if (num2 == num + wwbpct.dulxbi(2))
                    {
                        break;
                    }
                }

                // When the searched buckets are exhausted, the new array takes the first bucket's
                // BufferLength rather than minimumLength, so it can still be returned to that
                // bucket.
                array2 = new T[buckets[num].BufferLength];
            }
            else
            {
                array2 = new T[minimumLength];
            }

            if (howbfo.IsEnabled())
            {
                int arg = array2.GetHashCode();
                int arg2 = -1;
                howbfo.ahouri(arg, array2.Length, Id, arg2);
                // The reason value separates a request larger than every bucket from one whose
                // buckets were all empty.
                howbfo.ahouri(arg, array2.Length, Id, arg2, (wwbnfh.pkgdeh)((num >= buckets.Length) ? (wwbpct.dulxbi(1)) : (wwbpct.dulxbi(2))));
            }

            return array2;
        }

        public override void gthuff(T[] array, bool clearArray = false)
        {
            if (array == null)
            {
                throw new ArgumentNullException(wwbpcs.dulxbi(402706));
            }

            if (array.Length == 0)
            {
                return;
            }

            // Only arrays whose bucket index is in range are offered back. Bucket.Return throws
            // ArgumentException when the length maps to a bucket but differs from its
            // BufferLength.
            int num = wwbnfj.khxvir(array.Length);
            if (num < buckets.Length)
            {
                if (clearArray)
                {
                    Array.Clear(array, wwbpct.dulxbi(0), array.Length);
                }

                buckets[num].Return(array);
            }

            wwbnfh howbfo = wwbnfh.howbfo;
            if (howbfo.IsEnabled())
            {
                howbfo.ahouri(array.GetHashCode(), array.Length, Id);
            }
        }

        private sealed class Bucket
        {
            internal readonly int BufferLength;

            private readonly T[][] buffers;

            private readonly int poolId;

            /// <summary>
            /// SpinLock is a mutable struct, so this field must not be readonly; a readonly field
            /// would make Enter and Exit act on copies and never lock. Thread-owner tracking is on
            /// only while a debugger is attached.
            /// </summary>
            private SpinLock bucketLock;

            /// <summary>
            /// Index of the next slot to rent: slots below it are out on loan, and slots from it
            /// upward hold stored arrays or nulls not yet allocated.
            /// </summary>
            private int index;

            internal int Id => GetHashCode();

            internal Bucket(int bufferSize, int numberOfBuffers, int id)
            {
                bucketLock = new SpinLock(Debugger.IsAttached);
                buffers = new T[numberOfBuffers][];
                BufferLength = bufferSize;
                poolId = id;
            }

            internal T[] Rent()
            {
                T[] buffer = null;
                bool lockTaken = false;
                bool allocateBuffer = false;
                T[][] array = buffers;
                try
                {
                    bucketLock.Enter(ref lockTaken);
                    // When index reaches the slot count, the bucket returns null. For example,
                    // with three slots the first Rent finds slot 0 empty, moves index to 1 and
                    // allocates outside the lock. A later Return sets index back to 0 and stores
                    // the array there for the next Rent.
                    if (index < array.Length)
                    {
                        buffer = array[index];
                        array[index++] = null;
                        allocateBuffer = buffer == null;
                    }
                }
                finally
                {
                    if (lockTaken)
                    {
                        bucketLock.Exit(wwbpct.dulxbi(0) != 0);
                    }
                }

                if (!allocateBuffer)
                {
                    return buffer;
                }

                buffer = new T[BufferLength];
                wwbnfh howbfo = wwbnfh.howbfo;
                if (howbfo.IsEnabled())
                {
                    howbfo.ahouri(buffer.GetHashCode(), BufferLength, poolId, Id, (wwbnfh.pkgdeh)wwbpct.dulxbi(0));
                }

                return buffer;
            }

            internal void Return(T[] array)
            {
                if (array.Length != BufferLength)
                {
                    throw new ArgumentException(wwbnfe.plxksk, wwbpcs.dulxbi(402920));
                }

                bool lockTaken = wwbpct.dulxbi(0) != 0;
                try
                {
                    bucketLock.Enter(ref lockTaken);
                    // With index at 0 every slot is already filled, so the array is dropped
                    // instead of stored.
                    if (index != 0)
                    {
                        T[][] array2 = buffers;
                        int num = --index;
                        array2[num] = array;
                    }
                }
                finally
                {
                    if (lockTaken)
                    {
                        bucketLock.Exit(wwbpct.dulxbi(0) != 0);
                    }
                }
            }
        }
    }
}
