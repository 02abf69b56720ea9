using System;

using System.Text;

namespace IronPdf.Extensions
{
    using System.Text;

    /// <summary>
    /// Keeps at most one builder per thread. The field is ThreadStatic, so threads never share a
    /// cached builder.
    /// </summary>
    internal static class StringBuilderCache
    {
        /// <summary>Maximum builder size to keep in the cache.</summary>
        private const int MaxBuilderSize = 260;

        private const int DefaultCapacity = 16;

        /// <summary>The cached builder.</summary>
        [ThreadStatic]
        private static StringBuilder CachedInstance;

        public static StringBuilder Acquire(int capacity = 16)
        {
            // Requests above MaxBuilderSize always get a new builder, for example Acquire(300).
            if (capacity <= MaxBuilderSize)
            {
                // Because the builder is taken out of the cache, a nested Acquire on the same
                // thread gets a fresh builder instead of this one.
                StringBuilder builder = CachedInstance;
                if (builder != null)
                {
                    // there's a cached instance. if it's big enough, use it.
                    if (capacity <= builder.Capacity)
                    {
                        builder.Clear();
                        CachedInstance = null; // don't keep this instance in the cache as we're using it.
                        return builder;
                    }
                }
            }

            return new StringBuilder(capacity);
        }

        public static void Release(StringBuilder builder)
        {
            // If it's past our max, no point in keeping it around.
            if (builder.Capacity <= MaxBuilderSize)
            {
                   // Replaces any builder already cached. The caller must not use the builder
                   // afterwards, because the next Acquire clears it.
                   CachedInstance = builder;
            }
        }

        public static string GetStringAndRelease(StringBuilder builder)
        {
            // ToString must come first. After Release, the next Acquire on this thread may clear
            // the builder.
            string result = builder.ToString();
            Release(builder);
            return result;
        }
    }
}
