/*
 * Guards two independent critical sections with separate monitors. Each is entered by one method
 * and left by its partner on the same thread: spafdo pairs with spafdq, and spafdp with spafdr.
 * Each pair also keeps a nesting depth.
 */
namespace IronPdf.Extensions
{
    using static ywnjqh;

    internal static class ywnjcq
    {
        /// <summary>
        /// Thread-static, so it counts only the current thread's entries into firstLock, and other
        /// threads never see it.
        /// </summary>
        [System.ThreadStatic]
        private static int threadLockDepth;

        private static readonly object firstLock = new object();

        private static readonly object secondLock = new object();

        /// <summary>
        /// Shared by all threads, but it changes only while secondLock is held.
        /// </summary>
        private static int secondLockDepth;

        public static void spafdo()
        {
            System.Threading.Monitor.Enter(firstLock);
            threadLockDepth = threadLockDepth + llstbb(1);
        }

        public static void spafdp()
        {
            System.Threading.Monitor.Enter(secondLock);
            secondLockDepth = secondLockDepth + llstbb(1);
        }

        public static void spafdq()
        {
            threadLockDepth = threadLockDepth - llstbb(1);
            System.Threading.Monitor.Exit(firstLock);
        }

        public static void spafdr()
        {
            secondLockDepth = secondLockDepth - llstbb(1);
            System.Threading.Monitor.Exit(secondLock);
        }
    }
}
