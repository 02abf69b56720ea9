/*
 * Records the UTC time once, when the type is initialized, and returns that same value on every
 * read for the life of the process.
 */
using System;

namespace IronPdf.Extensions {
    internal static class StartupClock {
        public static System.DateTime StartedUtc {
            get {
                return startedUtc;
            }
        }
        private static readonly System.DateTime startedUtc = System.DateTime.UtcNow;
    }
}
