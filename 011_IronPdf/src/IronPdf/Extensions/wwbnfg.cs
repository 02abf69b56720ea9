/*
 * Abstract array pool with a lazily published shared instance. ndodao returns that instance, the
 * Create overloads build wwbnfi pools, gthufe rents arrays and gthuff returns them.
 */
using System.Runtime.CompilerServices;
using System.Threading;

namespace IronPdf.Extensions
{
    internal abstract class wwbnfg<T>
    {
        private static wwbnfg<T> sharedInstance;

        public static wwbnfg<T> ndodao
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => Volatile.Read(ref sharedInstance) ?? EnsureSharedCreated();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static wwbnfg<T> EnsureSharedCreated()
        {
            // Concurrent first callers may each create a pool, but only the first exchange stores
            // one, and every caller returns that stored instance.
            Interlocked.CompareExchange(ref sharedInstance, Create(), null);
            return sharedInstance;
        }

        public static wwbnfg<T> Create() => new wwbnfi<T>();

        public static wwbnfg<T> Create(int maxArrayLength, int maxArraysPerBucket) => new wwbnfi<T>(maxArrayLength, maxArraysPerBucket);

        public abstract T[] gthufe(int minimumLength);
        public abstract void gthuff(T[] array, bool clearArray = false);
    }
}
