/*
 * Bucket sizes grow by powers of two: a base size from ggakdd.aibjvo is shifted left by the masked
 * bucket index.
 */
using System.Runtime.CompilerServices;

namespace IronPdf.Extensions
{
    internal static partial class BufferPoolUtilities
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        internal static int GetMaxSizeForBucket(int binIndex)
        {
            return ggakdd.aibjvo(35) << (binIndex & ggakdd.aibjvo(91));
        }
    }
}
