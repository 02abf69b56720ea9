/*
 * Wraps two separate Monitor objects in enter and exit pairs that also count nesting depth. Each
 * Enter must be matched by the same Exit on the same thread, typically in try/finally as FontCache
 * does. firstDepth is per thread through ThreadStatic, while secondDepth is one static shared by
 * all threads.
 */
using System;
using System.Threading;

namespace IronPdf.Extensions
{
    internal static class Locks
    {
        [ThreadStatic]
        static int firstDepth;
        static int secondDepth;
        static readonly object FirstSync = new object();
        static readonly object SecondSync = new object();
        public static void EnterFirst()
        {
            Monitor.Enter(FirstSync);
            firstDepth += ofoxdg.ryfcoj(1);
        }
        public static void EnterSecond()
        {
            Monitor.Enter(SecondSync);
            secondDepth += ofoxdg.ryfcoj(1);
        }
        public static void ExitFirst()
        {
            // The depth is lowered before Monitor.Exit, while the monitor is still held.
            firstDepth -= ofoxdg.ryfcoj(1);
            Monitor.Exit(FirstSync);
        }
        public static void ExitSecond()
        {
            secondDepth -= ofoxdg.ryfcoj(1);
            Monitor.Exit(SecondSync);
        }

    }
}
