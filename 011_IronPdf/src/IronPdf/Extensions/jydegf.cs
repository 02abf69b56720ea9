/*
 * Keeps one StringBuilder per thread for reuse. qtwylt(int) hands out and clears the cached
 * builder when the requested capacity is within the pobmof(0x24a) limit and fits the cached
 * builder's capacity, otherwise it allocates a new one; qtwylt(StringBuilder) stores a builder
 * back if its capacity is within that limit, and aycq returns a builder's text and then stores it
 * back.
 */
using System;
using System.Text;

namespace IronPdf.Extensions
{
    internal static class jydegf
    {
        private const int MaxCachedCapacity = 260;
        private const int DefaultCapacity = 0x10;
        [ThreadStatic]
        private static StringBuilder cachedBuilder;

        public static StringBuilder qtwylt( int capacity = 0x10)
        {
            if (capacity <= jydelg.pobmof(0x24a))
            {
                StringBuilder builder = cachedBuilder;
                if (builder != null && capacity <= builder.Capacity)
                {
                    // Clearing the field before returning means a second request on this thread
                    // gets a new builder instead of the one already handed out.
                    cachedBuilder = null;
                    builder.Clear();
                    return builder;
                }
            }
            return new StringBuilder(capacity);
        }

        public static void qtwylt( StringBuilder builder)
        {
            if (builder.Capacity <= jydelg.pobmof(0x24a))
            {
                cachedBuilder = builder;
            }
        }

        public static string aycq( StringBuilder builder)
        {
            string result = builder.ToString();
            qtwylt(builder);
            return result;
        }
    }
}
