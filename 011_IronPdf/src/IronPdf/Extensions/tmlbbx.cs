/*
 * Wraps two independent Monitor locks in enter/exit pairs that also track nesting depth. Each
 * enter must be matched by its exit on the same thread, because Monitor.Exit throws
 * SynchronizationLockException when the caller does not hold the lock.
 */
using System;
using System.Threading;

namespace IronPdf.Extensions
{
    internal static class tmlbbx
    {
        private static readonly object firstLock = new object();
        private static readonly object secondLock = new object();
        /// <summary>
        /// Each thread gets its own copy, so it counts only that thread's reentrant holds.
        /// </summary>
        [ThreadStatic]
        private static int firstDepth;
        /// <summary>
        /// One shared field, but it changes only while secondLock is held, so updates do not race.
        /// </summary>
        private static int secondDepth;

        public static void ynaels()
        {
            Monitor.Enter(firstLock);
            firstDepth += tmless.cilcdv(2);
        }

        public static void ynaelt()
        {
            Monitor.Enter(secondLock);
            secondDepth += tmless.cilcdv(2);
        }

        public static void ynaelu()
        {
            // The depth is lowered before Exit so that the change still happens under the lock.
            firstDepth -= tmless.cilcdv(2);
            Monitor.Exit(firstLock);
        }

        public static void ynaelv()
        {
            secondDepth -= tmless.cilcdv(2);
            Monitor.Exit(secondLock);
        }
    }
}
