/*
 * Provides two process-wide monitors, each with a depth counter. Each Enter must be matched by an
 * Exit on the same thread, because Monitor.Exit throws when the caller does not hold the lock.
 */
namespace IronPdf.Extensions
{
    using global::System;
    using global::System.Threading;

    internal static class SharedLocks
    {
        /// <summary>
        /// Per thread, so it counts only the calling thread's nesting; Monitor allows the same
        /// thread to re-enter.
        /// </summary>
        [ThreadStatic]
        private static int primaryLockDepth;
        /// <summary>
        /// Shared across threads, but only changed while secondaryLock is held.
        /// </summary>
        private static int secondaryLockDepth;
        private static readonly object primaryLock = new object();
        private static readonly object secondaryLock = new object();

        public static void EnterPrimaryLock()
        {
            Monitor.Enter(SharedLocks.primaryLock);
            SharedLocks.primaryLockDepth++;
        }

        public static void EnterSecondaryLock()
        {
            Monitor.Enter(SharedLocks.secondaryLock);
            SharedLocks.secondaryLockDepth++;
        }

        public static void ExitPrimaryLock()
        {
            // Decrementing before the release keeps the counter change inside the lock.
            SharedLocks.primaryLockDepth--;
            Monitor.Exit(SharedLocks.primaryLock);
        }

        public static void ExitSecondaryLock()
        {
            SharedLocks.secondaryLockDepth--;
            Monitor.Exit(SharedLocks.secondaryLock);
        }
    }
}
