/*
 * Wraps two shared Monitor locks, each with a depth counter that is changed only while the lock is
 * held. Each Enter must be paired with its Exit on the same thread, because Monitor.Exit throws
 * when the caller does not own the lock.
 */
using System;

namespace IronPdf.Extensions
{
    internal static class SyncLocks
    {
        private static int globalDepth;

        /// <summary>
        /// ThreadStatic gives each thread its own counter, even though ThreadLock is shared by all
        /// threads.
        /// </summary>
        [ThreadStatic]
        private static int
            threadDepth;

        private static readonly object GlobalLock = new object();

        private static readonly object ThreadLock = new object();

        public static void EnterGlobal()
        {
            global::System.Threading.Monitor.Enter(GlobalLock);
            globalDepth += lvmxrj.dykfqh(1);
        }

        public static void ExitGlobal()
        {
            globalDepth -= lvmxrj.dykfqh(1);
            global::System.Threading.Monitor.Exit(GlobalLock);
        }

        public static void EnterThread()
        {
            global::System.Threading.Monitor.Enter(ThreadLock);
            threadDepth += lvmxrj.dykfqh(1);
        }

        public static void ExitThread()
        {
            threadDepth -= lvmxrj.dykfqh(1);
            global::System.Threading.Monitor.Exit(ThreadLock);
        }
    }
}
