/*
 * Computes a bucket's buffer length by shifting a base length left by the masked bucket index.
 */
using System.Runtime.CompilerServices;

namespace IronPdf.Extensions
{
    internal static class wwbnfj
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        internal static int khxvis(int index) => wwbpct.dulxbi(35) << (index & wwbpct.dulxbi(92));
    }
}
